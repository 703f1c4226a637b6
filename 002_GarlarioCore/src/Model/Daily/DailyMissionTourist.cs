/*
 * Daily goal that succeeds only when the int is 8 and the location string equals the inherited
 * Location exactly, case included; failing either check clears Success.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionTourist : DailyGoal
    {
        public override string Description { get; set; } = "Fly a tourist job";

        public DailyMissionTourist(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string location = "")
        {
            if (type == 8 && location == Location)
                Success = true;
            else
                Success = false;
        }
    }
}
