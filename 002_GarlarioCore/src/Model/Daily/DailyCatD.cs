/*
 * Daily goal that sets Success only when the category string is exactly "D"; the int is ignored,
 * and "d" or null fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatD : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class D aircraft";


        public DailyCatD(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "D") Success = true;
            else Success = false;
        }
    }
}
