/*
 * Daily goal passing when the vertical speed is -30 or higher, so -25 or any climb passes while
 * -31 fails; text is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyFPS30 : DailyGoal
    {
        public override string Description { get; set; } = "Land with an FPM < 30";


        public DailyFPS30(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int vs, string text = "")
        {
            if (vs >= -30) Success = true;
            else Success = false;
        }
    }
}
