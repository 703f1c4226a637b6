/*
 * Daily goal that sets Success only when the int argument equals 3, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionSensitive : DailyGoal
    {
        public override string Description { get; set; } = "Fly a sensitive cargo job";


        public DailyMissionSensitive(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 3) Success = true;
            else Success = false;
        }
    }
}
