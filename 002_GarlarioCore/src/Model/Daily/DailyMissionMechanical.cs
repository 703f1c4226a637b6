/*
 * Daily goal that succeeds only when the good type is 9 and the airport category string is exactly
 * "D"; any other pair, such as 9 with "d", clears Success.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionMechanical : DailyGoal
    {
        public override string Description { get; set; } = "Bring mechanical parts to a cat D airport";


        public DailyMissionMechanical(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int goodType, string AirportCat = "")
        {
            if (goodType == 9 && AirportCat == "D") //9 = Mecanique
                Success = true;
            else
                Success = false;
        }
    }
}
