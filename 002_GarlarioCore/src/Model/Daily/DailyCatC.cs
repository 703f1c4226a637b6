/*
 * Daily goal that sets Success only when the category string is exactly "C", case included; the
 * int argument plays no part.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatC : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class C aircraft";


        public DailyCatC(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "C") Success = true;
            else Success = false;
        }
    }
}
