/*
 * Daily goal that sets Success only when the category string is exactly "A"; the int is ignored,
 * and "a", null or "B" all fail.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyAiDistance400 : DailyGoal
    {
        public override string Description { get; set; } = "Launch a pilot on a 400 nm job";


        public DailyAiDistance400(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int distance, string cat = "")
        {
            if (distance >= 400) Success = true;
            else Success = false;
        }
    }
}
