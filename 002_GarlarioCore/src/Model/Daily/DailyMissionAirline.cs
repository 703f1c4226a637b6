/*
 * Daily goal that sets Success only when the int argument equals 12, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionAirline : DailyGoal
    {
        public override string Description { get; set; } = "Fly an airline job";


        public DailyMissionAirline(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 12) Success = true;
            else Success = false;
        }
    }
}
