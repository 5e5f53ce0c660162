/*
 * Enables visual styles, sets the default text rendering, and runs TELEEYE_NETWORK_CONFIG as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DraleVo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TELEEYE_NETWORK_CONFIG());
        }
    }
}
