/*
 * Daily goal that sets Success only when the category string is exactly "M"; the int is ignored,
 * and "m" or null fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatM : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class M aircraft";


        public DailyCatM(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "M") Success = true;
            else Success = false;
        }
    }
}
