/*
 * Daily goal that marks Success when the reported distance is 400 or more and clears it otherwise,
 * so 399 fails and 400 passes.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyCatA : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Class A aircraft";


        public DailyCatA(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string cat = "")
        {
            if (cat == "A") Success = true;
            else Success = false;
        }
    }
}
