/*
 * Daily goal that sets Success only when the int argument equals 5, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionSecret : DailyGoal
    {
        public override string Description { get; set; } = "Fly a secret passengers job";


        public DailyMissionSecret(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 5) Success = true;
            else Success = false;
        }
    }
}
