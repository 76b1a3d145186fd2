using Galvetix.Controls;
using System;
using System.Windows.Forms;

namespace MIDATRO
{
    /// <summary>
    /// メインプログラムクラス
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();

            // The main form's message loop runs until that form closes.
            Application.Run(new MIDATRO_frmMain());
        }
    }
}
