/*
 * Base for daily goals, holding shared goal data in public fields; subclasses override Evaluate to
 * set Success from an int and a string.
 */
using System;
using Garlario.Core.Enums;

namespace Garlario.Core.Model.Daily
{
    public class DailyGoal
    {
        public EDailyType Type;
        public DateTime DateEnd;
        public string Location;
        public int Item;
        public int GoalNumber;
        public int Reward;
        public bool Success;

        public DailyGoal(EDailyType type)
        {
            Type = type;
        }

        public virtual string Description { get; set; }

        /// <summary>
        /// Does nothing here, so a goal without an override keeps whatever Success value it already
        /// had.
        /// </summary>
        public virtual void Evaluate(int value, string text = "")
        {
        }

        public EDailyType GetDailyType()
        {
            return Type;
        }

    }
}
