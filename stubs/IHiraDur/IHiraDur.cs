// Stand-in for IHiraDur.exe, the HIRA DUR agent: the resident program that the prescription screen starts once
// (C:\HIRA\IHIRADUR\IHiraDur.exe, which Mono reads as /HIRA/IHIRADUR/IHiraDur.exe) and finds running by its name
// afterwards. The agent behind it talks to the HIRA DUR server, which is not reached here: the stand-in only stays
// resident, as the agent does, until it is ended.
using System.Threading;

namespace IHiraDur
{
    internal static class Program
    {
        private static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
