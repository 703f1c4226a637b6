/*
 * Daily goal that marks Success when the distance is at least 200 and clears it otherwise, so 199
 * fails and 200 passes; text is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyDistance200 : DailyGoal
    {
        public override string Description { get; set; } = "Fly at least a 200 nm job";


        public DailyDistance200(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int distance, string cat = "")
        {
            if (distance >= 200) Success = true;
            else Success = false;
        }
    }
}
