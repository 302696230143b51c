/*
 * Starts the Windows Forms message loop with the clock window; the process ends when that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace World_Clock
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
