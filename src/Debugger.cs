/*
 * Formats the message, then puts its tag in front: tag "Net", format "x={0}" and argument 5 print
 * "[Net] x=5".
 */
using System;

namespace SelbeRix.Utils
{
    public static class Debugger
    {
        public static void LogWarningFormat(string tag, string format, params object[] args)
        {
            Console.WriteLine(string.Format("[{0}] {1}", tag, string.Format(format, args)));
        }
    }
}
