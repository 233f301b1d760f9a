/*
 * Kills every running gta5 process while the close hotkey is held and autoquit is on. Start polls
 * forever, so it needs its own thread.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Tools.Injection;
using System.Threading;

namespace Tools.run
{
    class closeprocess
    {
        public static void Start()
        {
            while (true)
            {
                Thread.Sleep(1);
                if (Properties.Settings.Default.autoquit == true)
                {
                    while ((DllImport.GetAsyncKeyState(Properties.Hotkey.Default.closegta5key) & 32768) != 0)
                    {
                        Thread.Sleep(1);
                        var games = Process.GetProcessesByName("gta5");
                        foreach (var proc in games)
                        {
                            proc.Kill();
                        }
                        Thread.Sleep(1);
                        // games keeps the list taken before the kills, so the message shows only
                        // if at least one process was found. MessageBox.Show blocks the polling
                        // until it is dismissed.
                        if (games.Length > 0)
                            MessageBox.Show("GTA 5 Sucessfully closed", "Auto Close by valvabex");
                    }
                }
            }
        }
    }
}
