/*
 * Runs the built program in a child process with redirected input and output, feeds it one line
 * plus an extra newline for the key wait, and checks the text printed after the prompt and the
 * exit code.
 */
using System.Diagnostics;
using Xunit;

namespace BaltieProject.Tests
{
    public class BaltieConsoleTests
    {
        // Runs the built program as a user does: types a line, then a key, and reads what it prints.
        [Theory]
        [InlineData("2", "1.41 je výsledek.")]
        [InlineData("-4", "Nelze vypočítat.")]
        [InlineData("0", "0 je výsledek.")]
        [InlineData("abc", "System.FormatException")]
        public void AnswersTypedLine(string line, string expected)
        {
            var start = new ProcessStartInfo("dotnet", typeof(BaltieConsole).Assembly.Location)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Invariant globalization gives the dot in 1.41 whatever the machine's locale.
            start.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
            using var process = Process.Start(start);
            process.StandardInput.Write(line + "\n\n");
            // Closing input ends the stream, so further reads return instead of blocking.
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            Assert.StartsWith("Zadej číslo:" + expected, output);
            Assert.Equal(0, process.ExitCode);
        }
    }
}
