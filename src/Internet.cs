/*
 * Polls two hotkeys forever. While a hotkey is held and its setting is on, it runs ipconfig in a
 * hidden window to release or renew the network adapters. Start never returns, so it needs a
 * thread of its own.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Tools.Injection;
using System.Threading;

namespace Tools.run
{
    class Internet
    {

        public static void Start()
        {
            while (true)
            {
                Thread.Sleep(1);
                if (Properties.Settings.Default.internetcontroll == true)
                {
                    // GetAsyncKeyState sets bit 32768 (0x8000) while the key is down, so this loop
                    // runs the release again and again for as long as the key is held, not once
                    // per press.
                    while ((DllImport.GetAsyncKeyState(Properties.Hotkey.Default.internetkey) & 32768) != 0)
                    {
                        Thread.Sleep(1);
                        var startinfo = new ProcessStartInfo();
                        startinfo.FileName = "ipconfig";
                        startinfo.Arguments = "/release";
                        startinfo.WindowStyle = ProcessWindowStyle.Hidden;

                        Process process = Process.Start(startinfo);
                        // Waiting for exit means this loop has at most one ipconfig running before
                        // it checks the key again.
                        process.WaitForExit(); Thread.Sleep(1);
                    }
                }
                if (Properties.Settings.Default.internetcontroll2 == true)
                {
                    while ((DllImport.GetAsyncKeyState(Properties.Hotkey.Default.internetkey2) & 32768) != 0)
                    {
                        Thread.Sleep(1);
                        var startinfo2 = new ProcessStartInfo();
                        startinfo2 .FileName = "ipconfig";
                        startinfo2.Arguments = "/renew";
                        startinfo2.WindowStyle = ProcessWindowStyle.Hidden;

                        Process process = Process.Start(startinfo2); process.WaitForExit(); Thread.Sleep(1);
                    }
                }
            }
        }
    }
}
