/*
 * Starts the Windows Forms app: it turns on visual styles, sets the default text rendering and
 * runs the VPRTranslater form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace VPR2VSQX4
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VPRTranslater());
            
        }
    }
}
