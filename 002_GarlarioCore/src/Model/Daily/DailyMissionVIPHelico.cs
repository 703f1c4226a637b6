/*
 * Daily goal that sets Success only when the int argument equals 16, clearing it for any other
 * value; the string is ignored.
 */
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyMissionVIPHelico : DailyGoal
    {
        public override string Description { get; set; } = "Fly a VIP helico job";


        public DailyMissionVIPHelico(EDailyType type) : base(type)
        {
        }

        public override void Evaluate(int type, string text = "")
        {
            if (type == 16) Success = true;
            else Success = false;
        }
    }
}
