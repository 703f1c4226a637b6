/*
 * Daily goal that succeeds only when the int argument is exactly 1; 0, 2 or any other value clears
 * Success, and the text is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyExplo : DailyGoal
    {
        public override string Description { get; set; } = "Fly to an exploration point and find the wreck";


        public DailyExplo(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int found, string text = "")
        {
            if (found == 1) Success = true;
            else Success = false;
        }
    }
}
