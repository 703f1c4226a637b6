/*
 * Daily goal that sets Success only when the category string is exactly "E"; the int is ignored,
 * and "e" or null fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatE : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class E aircraft";


        public DailyCatE(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "E") Success = true;
            else Success = false;
        }
    }
}
