using System;
using System.Diagnostics;
using System.Threading;
using SGP.XUtility;

namespace BaltieProject
{
    public class BaltieConsole
    {
        [DebuggerHidden()]
        public BaltieConsole()
        {
            this.InitializeInstance();
            // The whole program runs inside the constructor.
            this.MainThread();
        }

        [DebuggerHidden()]
        public static void Main()
        {
            // With a debugger attached, exceptions are left uncaught so the debugger breaks where
            // they occur.
            if (Debugger.IsAttached)
                new BaltieConsole();
            else
            {
                try
                {
                    new BaltieConsole();
                }
                catch (ThreadAbortException)
                {
                }
                catch (XThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    XConsoleUtility.WaitForKey();
                }
            }
        }

        [DebuggerHidden()]
        private void InitializeInstance()
        {
        }

        public void MainThread()
        {
            XConsoleUtility.Write("Zadej číslo:");
            // Convert.ToSingle parses with the current culture, so the decimal separator must
            // match it. Text that is not a number, an empty line too, throws FormatException, which
            // Main prints; only the end of input (null) converts to 0.
            float a = Convert.ToSingle(Console.ReadLine());
            // Negative numbers take the else branch.
            if (a >= 0)
            {
                double b = Math.Sqrt(a);
                Console.WriteLine(Math.Round(b, 2) + " je výsledek.");
            }
            else
            {
                Console.WriteLine("Nelze vypočítat.");
            }

            XConsoleUtility.WaitForKey();
        }
    }
}
