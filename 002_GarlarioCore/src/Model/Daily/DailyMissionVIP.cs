/*
 * Daily goal that sets Success only when the int argument equals 4, clearing it otherwise; the
 * string argument is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionVIP : DailyGoal
    {
        public override string Description { get; set; } = "Fly a VIP job";


        public DailyMissionVIP(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 4) Success = true;
            else Success = false;
        }
    }
}
