/*
 * Daily goal that sets Success only when the category string is exactly "H"; the int is ignored,
 * and "h" or null fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatH : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class H aircraft";


        public DailyCatH(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "H") Success = true;
            else Success = false;
        }
    }
}
