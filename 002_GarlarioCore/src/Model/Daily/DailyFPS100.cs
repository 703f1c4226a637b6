/*
 * Daily goal passing when the vertical speed is -100 or higher, so -80 or any climb passes while
 * -120 fails; text is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyFPS100 : DailyGoal
    {
        public override string Description { get; set; } = "Land with an FPM < 100";

        public DailyFPS100(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int vs, string text = "")
        {
            if (vs >= -100) Success = true;
            else Success = false;
        }
    }
}
