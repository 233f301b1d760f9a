/*
 * On a hotkey, suspends every process named gta5 for ten seconds and then resumes it, using the
 * native NtSuspendProcess and NtResumeProcess calls. SoloPublic loops forever, so it needs its own
 * thread.
 */
using System.Diagnostics;
using Tools.Injection;
using System.Threading;

namespace Tools.run
{
    class PsSuspend
    {
        public static void SuspendProcess(string processname)
        {
            // ProcessName has no ".exe" extension and == is case-sensitive, so only an exact name
            // match is affected; with no match nothing happens.
            foreach (var process in Process.GetProcesses())
                if (process.ProcessName == processname)
                {
                    DllImport.NtSuspendProcess(process.Handle);
                }
        }
        public static void SoloPublic()
        {
            while (true)
            {
                Thread.Sleep(1);
                if (Properties.Settings.Default.solop == true)
                {
                    while ((DllImport.GetAsyncKeyState(Properties.Hotkey.Default.solopkey) & 32768) != 0)
                    {
                        SuspendProcess("gta5");
                        // This sleep blocks the thread for the full ten seconds, so the hotkey is
                        // not checked until after the resume; a longer hold starts another cycle.
                        Thread.Sleep(10000);
                        ResumeProcess("gta5");
                    }
                }
            }
        }
        public static void ResumeProcess(string processname)
        {
            foreach (var process in Process.GetProcesses())
                if (process.ProcessName == processname)
                {
                    DllImport.NtResumeProcess(process.Handle);
                }
        }
    }
}
