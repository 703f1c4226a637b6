/*
 * Daily goal that sets Success only when the int argument equals 6, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionEmergency : DailyGoal
    {
        public override string Description { get; set; } = "Fly an Emergency job";


        public DailyMissionEmergency(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 6) Success = true;
            else Success = false;
        }
    }
}
