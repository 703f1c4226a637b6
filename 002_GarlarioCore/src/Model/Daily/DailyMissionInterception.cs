/*
 * Daily goal that sets Success only when the int argument equals 15 and clears it for every other
 * value; the string argument is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionInterception : DailyGoal
    {
        public override string Description { get; set; } = "Fly an interception job";


        public DailyMissionInterception(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 15) Success = true;
            else Success = false;
        }
    }
}
