/*
 * Draws a random fill ratio in hundredths: 0.40 to 1.00 for airliners and regionals, 0.80 to 1.00
 * for jets, and 0.20 to 1.00 otherwise. The upper bound 101 of Next is exclusive, and Rng.Init
 * must run first.
 */
using Garlario.Core.Enums;
using System;

namespace Garlario.Core.Util
{
    public static class FullfilmentManager
    {
        public static double GetFullfilment(EAircraftType aircraftType)
        {
            if (aircraftType == EAircraftType.Airliner || aircraftType == EAircraftType.Regional)
            {
                return Rng.Random.Next(40, 101) / 100.0;
            }
            else if (aircraftType == EAircraftType.Jet)
            {
                return Rng.Random.Next(80, 101) / 100.0;
            }
            return Rng.Random.Next(20, 101) / 100.0;
        }
    }
}
