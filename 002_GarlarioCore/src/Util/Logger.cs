/*
 * Writes messages to the console only while the private enabled flag, set true here, stays on.
 */
using System;

namespace Garlario.Core.Util
{
    public static class Logger
    {
        private static bool enabled = true;
        public static void Log(string value)
        {
            if (enabled)
            {
                Console.WriteLine(value);
            }
        }
    }
}
