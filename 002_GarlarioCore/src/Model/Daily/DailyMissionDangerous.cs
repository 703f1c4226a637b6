/*
 * Daily goal that sets Success only when the int argument equals 25 and clears it for every other
 * value; the string argument is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionDangerous : DailyGoal
    {
        public override string Description { get; set; } = "Fly a hazardous cargo job";


        public DailyMissionDangerous(EDailyType type) : base(type)
        {
        }
        //Hazardous cargo

        public override void Evaluate(int type, string text = "")
        {
            if (type == 25) Success = true;
            else Success = false;
        }
    }
}
