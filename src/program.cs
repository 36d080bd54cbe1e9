/*
 * Starts the application with an EncoderList form, unless another process already holds the named
 * mutex, in which case Run returns without showing anything.
 */
using System;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace RdsManager
{
    static class Program
    {
        private static Mutex mutex;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Run();
        }

        [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
        static void Run()
        {
            if (InstanceExists())
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EncoderList());
        }

        private static bool InstanceExists()
        {
             bool exists;
            // exists is true only when this call created the mutex; the static field keeps it
            // referenced for the life of the process.
            mutex = new Mutex(false, "RmStart", out exists);
            return !exists;
        }
    }
}
