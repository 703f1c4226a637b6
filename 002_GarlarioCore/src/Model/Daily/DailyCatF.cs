/*
 * Daily goal that sets Success only when the category string is exactly "F"; the int is ignored,
 * and "f" or null fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatF : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class F aircraft";


        public DailyCatF(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "F") Success = true;
            else Success = false;
        }
    }
}
