/*
 * Converts millimetre offsets to inches for print-position settings, and makes a named printer the
 * Windows default through a WMI query.
 */
using System;

namespace Galvetix.ActiveReports
{
    /// <summary>
    /// 帳票プログラムの印刷位置調整機能のプログラムを作成・出力を行うクラス
    /// </summary>
    public static class PrintCommon
    {
        /// <summary>
        /// mmをInchに変換する
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public static float ConvertInch_mm(decimal mm)
        {
            // One millimetre is about 0.0393701 inches, so 25.4 mm gives about 1.0 inch. The
            // decimal is narrowed to float before multiplying.
            return (float)mm * 0.0393701F;
        }

        /// <summary>
        /// 既定のプリンタを指定する
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        public static bool SetDefaultPrinter(string printerName)
        {
            try
            {
                // Backslashes are doubled and single quotes escaped so the name fits inside the
                // quoted WQL literal. This matters for network printer names, which contain
                // backslashes.
                System.Management.ManagementObjectSearcher pS = new System.Management.ManagementObjectSearcher(
                    "SELECT * FROM Win32_Printer WHERE Name = '" + printerName.Replace(@"\", @"\\").Replace("'", @"\'") + "'");
                System.Management.ManagementObjectCollection pSC = pS.Get();
                foreach (System.Management.ManagementObject mo in pSC)
                {
                    // The first matching printer is made the default, and true is returned without
                    // checking the method's result.
                    mo.InvokeMethod("SetDefaultPrinter", null);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure returns false, including a null printerName, which throws when
                // Replace is called.
                return false;
            }
        }

    }
}
