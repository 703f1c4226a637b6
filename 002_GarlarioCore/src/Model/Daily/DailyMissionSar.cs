/*
 * Daily goal that sets Success only when the int argument equals 14, clearing it otherwise; the
 * string argument is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionSar : DailyGoal
    {
        public override string Description { get; set; } = "Fly a SAR job";


        public DailyMissionSar(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 14) Success = true;
            else Success = false;
        }
    }
}
