/*
 * Runs the built program inside a pseudo-terminal, gathers its output lines on a background event
 * while the test thread polls them, answers the prompt with one key, and then checks the exit code
 * and the order of the lines. The output list is shared by both threads, so every read and write
 * locks it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ConsoleApplication2
{
    public class ProgramTests
    {
        /// <summary>
        /// Runs the built program as a user does, in a pseudo-terminal made by script, presses
        /// one key at the prompt, and checks that every frame, the result and the prompt were
        /// shown in order and that the program exits with code 0.
        /// </summary>
        [Fact]
        public void ScanShowsEveryFrameThenExitsOnAKey()
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "ConsoleApplication2.dll");
            var start = new ProcessStartInfo("script")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            // For util-linux script, -q keeps its own messages out of the output, -e passes on the
            // child's exit code, -c names the command, and /dev/null discards the typescript file.
            start.ArgumentList.Add("-qec");
            start.ArgumentList.Add("dotnet \"" + dll + "\"");
            start.ArgumentList.Add("/dev/null");
            var output = new List<string>();
            using (var process = new Process { StartInfo = start })
            {
                process.OutputDataReceived += (sender, e) => { lock (output) output.Add(e.Data); };
                process.Start();
                process.BeginOutputReadLine();
                var deadline = DateTime.UtcNow.AddSeconds(60);
                // If the prompt never shows within the deadline, the key is still sent and the
                // exit or order checks fail.
                while (!Shown(output, "press any key to continue") && DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(100);
                }
                process.StandardInput.Write("x");
                process.StandardInput.Flush();
                Assert.True(process.WaitForExit(10000), "the program did not exit on a key press");
                // The parameterless wait also waits for redirected output to drain, so the list is
                // complete before it is checked.
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }

            string[] lines =
            {
                "Initializing scan...", "Initializing scan..", "Initializing scan.", "Initializing done",
                "scanning .____", "scanning ..___", "scanning ...__", "scanning ...._", "scanning .....",
                "scanning done: no issues found", "press any key to continue"
            };
            int at = 0;
            foreach (string line in lines)
            {
                // Each search starts just past the previous match, so lines must appear in order;
                // a miss gives -1 + 1 = 0 and fails the assertion.
                at = output.IndexOf(line, at) + 1;
                Assert.True(at > 0, "missing, or out of order: " + line);
            }
        }

        /// <summary>
        /// Locks because the output handler may be adding lines at the same time.
        /// </summary>
        static bool Shown(List<string> output, string line)
        {
            lock (output) return output.Contains(line);
        }
    }
}
