/*
 * Daily goal that marks Success when the distance is at least 500 and clears it otherwise, so 499
 * fails and 500 passes; text is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyDistance500 : DailyGoal
    {
        public override string Description { get; set; } = "Fly at least a 500 nm job";


        public DailyDistance500(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int distance, string cat = "")
        {
            if (distance >= 500) Success = true;
            else Success = false;
        }
    }
}
