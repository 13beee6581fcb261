/*
 * Shows a console animation of a scan: a four-line banner is redrawn over and over, with a status
 * line beneath it that changes from frame to frame, and a pause between frames. Each frame follows
 * the same order: clear the screen, print the banner, print one status line, then sleep.
 * Everything runs in sequence on the main thread and shares no state. No files, processes or data
 * are examined, so the closing "no issues found" line is fixed text. The program ends once a key
 * is pressed.
 */
using System;

namespace ConsoleApplication2
{
    class Program
    {
        /// <summary>
        /// The args array is never read. Before the last frame appears the thread sleeps for 4000 +
        /// 2000 + 3000 + 1000 + 5 × 1000 = 15000 ms, so about fifteen seconds pass whatever the
        /// machine or its input.
        /// </summary>
        static void Main(string[] args)
        {
                // The banner has to be printed in every frame because Console.Clear wipes the
                // whole buffer. Editing the banner means changing all eleven copies, or they will
                // drift apart.
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                // Across the three "Initializing" frames the dots go from three down to one, and
                // the pauses are 4, 2 and 3 seconds.
                System.Console.WriteLine("Initializing scan...");
                // Thread.Sleep blocks the only thread, so nothing else happens during the wait and
                // keys pressed now stay buffered.
                System.Threading.Thread.Sleep(4000);
                // Console.Clear throws an IOException when output is redirected to a file or pipe,
                // so redirecting output stops the program at this first clear.
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("Initializing scan..");
                System.Threading.Thread.Sleep(2000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("Initializing scan.");
                System.Threading.Thread.Sleep(3000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("Initializing done");
                System.Threading.Thread.Sleep(1000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                // Each of these five frames turns one more underscore into a dot: ".____", then
                // "..___", and so on until "....." after five one-second steps. The string stays
                // five characters wide.
                System.Console.WriteLine("scanning .____");
                System.Threading.Thread.Sleep(1000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("scanning ..___");
                System.Threading.Thread.Sleep(1000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("scanning ...__");
                System.Threading.Thread.Sleep(1000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("scanning ...._");
                System.Threading.Thread.Sleep(1000);
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("scanning .....");
                System.Threading.Thread.Sleep(1000);
                // This is the last clear. The final frame stays on screen so the result line can
                // be read.
                System.Console.Clear();
                System.Console.WriteLine("  _____ ___ ___ ___    ___  ___   _   _  _ ");
                System.Console.WriteLine(" |_   _| _ \\ __| __|  / __|/ __| /_\\ | \\| |");
                System.Console.WriteLine("   | | |   / _|| _|   \\__ \\ (__ / _ \\| .` |");
                System.Console.WriteLine("   |_| |_|_\\___|___|  |___/\\___/_/ \\_\\_|\\_|");
                System.Console.WriteLine("scanning done: no issues found");
                System.Console.WriteLine("press any key to continue");
                // ReadKey holds the console open until a key arrives. With redirected input it
                // throws an InvalidOperationException instead of waiting.
                System.Console.ReadKey();
           
        }
    }
}
