/*
 * Starts three independent polling loops on foreground threads, so the process keeps running after
 * Main returns.
 */
using System.Threading;
using Tools.run;

namespace Tools
{
    static class Program
    {
        static void Main()
        {
            new Thread(Internet.Start).Start();
            new Thread(PsSuspend.SoloPublic).Start();
            new Thread(closeprocess.Start).Start();
        }
    }
}
