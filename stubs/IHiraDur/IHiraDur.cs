// Stand-in for IHiraDur.exe, the HIRA DUR agent: the resident program that the prescription screen starts
// (C:\HIRA\IHIRADUR\IHiraDur.exe, which Mono runs from /HIRA/IHIRADUR/IHiraDur.exe). The agent behind it talks to the
// HIRA DUR server, which is not reached here: the stand-in only stays resident, as the agent does, until it is ended.
// Mono names every managed process after its runtime, so the screen's look for a running IHiraDur never finds it and
// starts it again; a second copy finds the first through the process number it keeps in IHiraDur.pid (temp folder)
// and ends, so that one agent runs.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace IHiraDur
{
    internal static class Program
    {
        private static void Main()
        {
            string pidFile = Path.Combine(Path.GetTempPath(), "IHiraDur.pid");
            string running = File.Exists(pidFile) ? "/proc/" + File.ReadAllText(pidFile).Trim() + "/cmdline" : null;
            if (running != null && File.Exists(running) && File.ReadAllText(running).Contains("IHiraDur")) return;
            File.WriteAllText(pidFile, Process.GetCurrentProcess().Id.ToString());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
