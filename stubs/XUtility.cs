// Stand-in for the outside SGP.XUtility console helpers: only the members BaltieConsole calls.
using System;

namespace SGP.XUtility
{
    public static class XConsoleUtility
    {
        public static void Write(string text)
        {
            Console.Write(text);
        }

        // Waits for one key press; with redirected input it reads one character instead.
        public static void WaitForKey()
        {
            if (Console.IsInputRedirected)
                Console.In.Read();
            else
                Console.ReadKey(true);
        }
    }

    public class XThreadAbortException : Exception
    {
    }
}
