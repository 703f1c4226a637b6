/*
 * Daily goal that sets Success only when the category string is exactly "B", case included; the
 * int argument plays no part.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatB : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class B aircraft";


        public DailyCatB(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "B") Success = true;
            else Success = false;
        }
    }
}
