using System;
using System.Diagnostics;
using Xunit;

namespace Zaltefen.Tests
{
    /// <summary>
    /// Runs the built example as a caller would and compares what reaches each output.
    /// </summary>
    public class LoggerTests
    {
        /// <summary>
        /// Starts at a level with the given outputs on, then updates the level to E.
        /// </summary>
        [Theory]
        [InlineData("W console", "W/Example: started\nE/Example: started\nE/Example: updated\n", "")]
        [InlineData("V system", "", "SQLog: V/Example: started\nSQLog: D/Example: started\nSQLog: I/Example: started\nSQLog: W/Example: started\nSQLog: E/Example: started\nSQLog: E/Example: updated\n")]
        [InlineData("7 console", "V/Example: started\nD/Example: started\nI/Example: started\nW/Example: started\nE/Example: started\nE/Example: updated\n", "")]
        public void LogsAtOrAboveTheMinimum(string arguments, string expectedOutput, string expectedError)
        {
            var start = new ProcessStartInfo("dotnet", "example.dll " + arguments)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(expectedOutput, output);
                Assert.Equal(expectedError, error);
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
