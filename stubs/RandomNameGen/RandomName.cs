// Stand-in for RandomNameGen, an outside random name generator that no registry serves. Written from Garlario's
// callers (BrieflingPanel): called members only. A full name is a first name for the sex, any middle names
// (written out or as initials) and a last name, each drawn from small lists with the generator it is given.
using System;
using System.Collections.Generic;

namespace RandomNameGen
{
    public enum Sex { Male, Female }

    public class RandomName
    {
        static readonly string[] Male =
        {
            "James", "John", "Robert", "Michael", "William", "David", "Thomas", "Daniel", "Paul", "Mark",
            "Lucas", "Hugo", "Louis", "Pierre", "Antoine", "Marco", "Luca", "Carlos", "Pedro", "Ahmed",
            "Kenji", "Hiroshi", "Ivan", "Oliver", "Noah", "Samuel", "Henry", "Leo", "Felix", "Mateo"
        };
        static readonly string[] Female =
        {
            "Mary", "Patricia", "Jennifer", "Linda", "Elizabeth", "Susan", "Jessica", "Sarah", "Karen", "Emma",
            "Olivia", "Chloe", "Camille", "Lea", "Manon", "Julia", "Sofia", "Lucia", "Maria", "Ana",
            "Yuki", "Aiko", "Olga", "Amelia", "Grace", "Alice", "Clara", "Ines", "Nora", "Zoe"
        };
        static readonly string[] Last =
        {
            "Smith", "Johnson", "Williams", "Brown", "Jones", "Miller", "Davis", "Wilson", "Taylor", "Clark",
            "Martin", "Bernard", "Dubois", "Durand", "Lefebvre", "Moreau", "Rossi", "Russo", "Garcia", "Martinez",
            "Lopez", "Silva", "Santos", "Muller", "Schmidt", "Schneider", "Tanaka", "Suzuki", "Ivanov", "Novak"
        };

        readonly Random rand;

        public RandomName(Random rand)
        {
            this.rand = rand;
        }

        /// <summary>
        /// A full name, its parts separated by spaces: first name, then middle middle names (first names of the same
        /// sex, cut to "X." when isInital), then the last name.
        /// </summary>
        public string Generate(Sex sex, int middle = 0, bool isInital = false)
        {
            string[] first = sex == Sex.Male ? Male : Female;
            var parts = new List<string> { first[rand.Next(first.Length)] };
            for (int i = 0; i < middle; i++)
            {
                string name = first[rand.Next(first.Length)];
                parts.Add(isInital ? name[0] + "." : name);
            }
            parts.Add(Last[rand.Next(Last.Length)]);
            return string.Join(" ", parts);
        }
    }
}
