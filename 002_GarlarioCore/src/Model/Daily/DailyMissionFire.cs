/*
 * Daily goal that succeeds only when the int is 20 and the location string equals the inherited
 * Location exactly, case included; failing either check clears Success.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionFire : DailyGoal
    {
        public override string Description { get; set; } = "Fly a Firefighting job";

        public DailyMissionFire(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string location = "")
        {
            if (type == 20 && location == Location) //Lutte Feu
                Success = true;
            else
                Success = false;
        }
    }
}
