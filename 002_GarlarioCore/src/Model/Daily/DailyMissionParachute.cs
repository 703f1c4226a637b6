/*
 * Daily goal that sets Success only when the int argument equals 21, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionParachute : DailyGoal
    {
        public override string Description { get; set; } = "Fly a parachutists job";


        public DailyMissionParachute(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 21) Success = true;
            else Success = false;
        }
    }
}
