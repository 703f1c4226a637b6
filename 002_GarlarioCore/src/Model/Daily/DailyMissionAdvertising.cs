/*
 * Daily goal that sets Success only when the int argument equals 18, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionAdvertising : DailyGoal
    {
        public override string Description { get; set; } = "Fly an Advertising job";


        public DailyMissionAdvertising(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 18) Success = true;
            else Success = false;
        }
    }
}
