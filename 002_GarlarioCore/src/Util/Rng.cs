/*
 * A shared Random instance that is null until Init assigns it.
 */
using System;

namespace Garlario.Core.Util
{
    public static class Rng
    {

        public static Random Random;

        public static void Init()
        {
            Random = new Random();
        }
    }
}
