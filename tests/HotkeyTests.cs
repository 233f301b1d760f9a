/*
 * Tests the hotkey loops end to end, one test at a time, because they share the loops, a log file
 * and settings. Each test presses a key with xdotool and checks its effect. The network keys are
 * checked through ipconfig's arguments, written to the file named by IPCONFIG_LOG. The pause and
 * close keys are checked on a process started as gta5, whose scheduler state is read from /proc.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Tools.run;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    public class HotkeyTests
    {
        static HotkeyTests()
        {
            // Background threads let the test host exit even though these loops never return.
            foreach (ThreadStart loop in new ThreadStart[] { Internet.Start, PsSuspend.SoloPublic, closeprocess.Start })
                new Thread(loop) { IsBackground = true }.Start();
        }

        // One xdotool presses and releases the key, so no process ends while a loop lists them.
        static void Hold(string key)
        {
            Process.Start("xdotool", "keydown " + key + " sleep 0.3 keyup " + key).WaitForExit();
        }

        static string Logged(string key)
        {
            string log = System.Environment.GetEnvironmentVariable("IPCONFIG_LOG");
            // The log is emptied first, so only output from this press is returned.
            File.WriteAllText(log, "");
            Hold(key);
            // The wait gives the polling loop time to see the key and finish its command.
            Thread.Sleep(1000);
            return File.ReadAllText(log);
        }

        static char State(Process game)
        {
            Thread.Sleep(200);
            // A stat line such as "1234 (gta5) S ..." splits to " S ...", and index 1 skips the
            // space to give 'S'.
            return File.ReadAllText("/proc/" + game.Id + "/stat").Split(')')[1][1];
        }

        [Fact]
        public void ReleaseAndRenewKeysRunIpconfig()
        {
            Assert.Contains("/release", Logged("F9"));
            // One to nine lines are accepted, since the 0.3 s hold may be seen on several polls.
            Assert.Matches("^(/renew\n){1,9}$", Logged("F10"));
        }

        [Fact]
        public void OptionSwitchedOffLeavesItsKeyIdle()
        {
            Properties.Settings.Default.internetcontroll = false;
            try { Assert.Equal("", Logged("F9")); }
            finally { Properties.Settings.Default.internetcontroll = true; }
        }

        [Fact]
        public void PauseKeyStopsGameForTenSeconds()
        {
            var game = Process.Start("gta5", "60");
            Hold("F11");
            // 'T' means stopped; after ten seconds the game should be back to sleeping, 'S'.
            Assert.Equal('T', State(game));
            Thread.Sleep(10000);
            Assert.Equal('S', State(game));
            game.Kill();
        }

        [Fact]
        public void CloseKeyKillsGameAndShowsMessage()
        {
            var game = Process.Start("gta5", "60");
            Hold("F12");
            Assert.True(game.WaitForExit(5000));
            var box = Process.Start("xdotool", "search --sync --onlyvisible --name \"Auto Close by valvabex\" windowfocus --sync key Return");
            Assert.True(box.WaitForExit(10000));
        }

        [Fact]
        public void SuspendAndResumeActOnlyOnTheExactName()
        {
            var game = Process.Start("gta5", "60");
            // Name matching is exact and case-sensitive, so this leaves the game running.
            PsSuspend.SuspendProcess("GTA5");
            Assert.Equal('S', State(game));
            PsSuspend.SuspendProcess("gta5");
            Assert.Equal('T', State(game));
            // A prefix of the name does not match either.
            PsSuspend.ResumeProcess("gta");
            Assert.Equal('T', State(game));
            PsSuspend.ResumeProcess("gta5");
            Assert.Equal('S', State(game));
            game.Kill();
        }
    }
}
