/*
 * Builds small lookup tables of fixed print-setting choices, each with a string code in a CODE
 * column and a Japanese label in a VALUE column. Each of the four static methods fills two
 * parallel lists of codes and labels. When allowAll is set, it first adds code "99" with the label
 * for "all". It then copies the pairs into rows in list order. Nothing is shared between calls, so
 * every call returns a fresh table.
 */
using System.Collections.Generic;
using System.Data;
using Galvetix.Utility;
using Galvetix.Controls;
using System.Windows.Forms;
using Ns.Common;

namespace OldLedgerSyncProcess.PrintSetting.BulkChange
{
    /// <summary>
    /// 項目科目一括変更クラス Ver1.0
    /// </summary>
    class clsBulkChange
    {
        /// <summary>
        /// Codes 0 to 4 mean no printing, then printing in 8, 6, 5 or 4 characters. That gives five
        /// rows, or six when allowAll adds "99" ahead of them.
        /// </summary>
        public static DataTable CreateTitlePrintingItem(bool allowAll = false)
        {
            DataTable dt = new DataTable();
            List<string> lstCode = new List<string>();
            List<string> lstVal = new List<string>();
            // "99" lies outside every normal code range, so it cannot clash with a real choice,
            // and adding it first puts it in row 0.
            if (allowAll)
            {
                lstCode.Add("99");
                lstVal.Add("全て");
            }
            lstCode.AddRange(new List<string> { "0", "1", "2", "3", "4" });
            lstVal.AddRange(new List<string> { "印字しない", "8文字にて印字", "6文字にて印字", "5文字にて印字", "4文字にて印字" });

            // The columns are added without a type, so DataTable makes both string columns.
            dt.Columns.Add("CODE");
            dt.Columns.Add("VALUE");

            // The loop relies on lstCode and lstVal having equal length. An extra code with no
            // label would make lstVal[i] throw ArgumentOutOfRangeException.
            for (int i = 0; i <= lstCode.Count - 1; i++)
            {
                DataRow drDest = dt.NewRow();
                drDest["CODE"] = lstCode[i];
                drDest["VALUE"] = lstVal[i];
                dt.Rows.Add(drDest);
            }

            return dt;
        }

        /// <summary>
        /// Only two choices, 0 for not printed and 1 for printed, or three rows with allowAll.
        /// </summary>
        public static DataTable CreateZeroTitlePrinting(bool allowAll = false)
        {
            DataTable dt = new DataTable();
            List<string> lstCode = new List<string>();
            List<string> lstVal = new List<string>();
            if (allowAll)
            {
                lstCode.Add("99");
                lstVal.Add("全て");
            }
            lstCode.AddRange(new List<string> { "0", "1" });
            lstVal.AddRange(new List<string> { "印字しない", "印字する" });

            dt.Columns.Add("CODE");
            dt.Columns.Add("VALUE");

            for (int i = 0; i <= lstCode.Count - 1; i++)
            {
                DataRow drDest = dt.NewRow();
                drDest["CODE"] = lstCode[i];
                drDest["VALUE"] = lstVal[i];
                dt.Rows.Add(drDest);
            }

            return dt;
        }

        /// <summary>
        /// Gives the same codes and labels as CreateZeroTitlePrinting, built as a separate table.
        /// </summary>
        public static DataTable CreateZeroNumberPrinting(bool allowAll = false)
        {
            DataTable dt = new DataTable();
            List<string> lstCode = new List<string>();
            List<string> lstVal = new List<string>();
            if (allowAll)
            {
                lstCode.Add("99");
                lstVal.Add("全て");
            }
            lstCode.AddRange(new List<string> { "0", "1" });
            lstVal.AddRange(new List<string> { "印字しない", "印字する" });

            dt.Columns.Add("CODE");
            dt.Columns.Add("VALUE");

            for (int i = 0; i <= lstCode.Count - 1; i++)
            {
                DataRow drDest = dt.NewRow();
                drDest["CODE"] = lstCode[i];
                drDest["VALUE"] = lstVal[i];
                dt.Rows.Add(drDest);
            }

            return dt;
        }

        /// <summary>
        /// Code 0 follows the item's own setting and code 1 prints no decimals. Codes 2 to 5 print
        /// code minus one decimal places, so code 3 prints two.
        /// </summary>
        public static DataTable CreateItemPrintedContent(bool allowAll = false)
        {
            DataTable dt = new DataTable();
            List<string> lstCode = new List<string>();
            List<string> lstVal = new List<string>();
            if (allowAll)
            {
                lstCode.Add("99");
                lstVal.Add("全て");
            }
            lstCode.AddRange(new List<string> { "0", "1", "2", "3", "4", "5" });
            lstVal.AddRange(new List<string> { "項目設定どおり", "小数以下無し", "小数1桁印字", "小数2桁印字", "小数3桁印字", "小数4桁印字" });

            dt.Columns.Add("CODE");
            dt.Columns.Add("VALUE");

            // Rows keep list order, so row index matches list index.
            for (int i = 0; i <= lstCode.Count - 1; i++)
            {
                DataRow drDest = dt.NewRow();
                drDest["CODE"] = lstCode[i];
                drDest["VALUE"] = lstVal[i];
                dt.Rows.Add(drDest);
            }

            return dt;
        }
    }
}
