/*
 * Declares native entry points for reading a key's asynchronous state from user32 and for
 * suspending or resuming a whole process through ntdll.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tools.Injection
{
    class DllImport
    {
        [DllImport("user32.dll")]
        public static extern short GetAsyncKeyState(Keys key);

        [DllImport("ntdll.dll")]
        public static extern int NtSuspendProcess(IntPtr processHandle);

        [DllImport("ntdll.dll")]
        public static extern int NtResumeProcess(IntPtr processHandle);
    }
}
