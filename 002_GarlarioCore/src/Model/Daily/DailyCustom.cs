/*
 * Daily goal that passes only when the given location equals the inherited Location and the number
 * reaches GoalNumber, so 5 against a goal of 5 passes.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;

namespace Garlario.Core.Model.Daily
{
    public class DailyCustom : DailyGoal
    {

        public DailyCustom(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int number, string location)
        {
            if (location == Location && number >= GoalNumber)
                Success = true;
            else
                Success = false;
        }
    }
}
