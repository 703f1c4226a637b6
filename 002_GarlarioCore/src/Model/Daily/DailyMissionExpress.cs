/*
 * Daily goal that sets Success only when the int argument equals 2, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionExpress : DailyGoal
    {
        public override string Description { get; set; } = "Fly an express cargo job";


        public DailyMissionExpress(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 2) Success = true;
            else Success = false;
        }
    }
}
