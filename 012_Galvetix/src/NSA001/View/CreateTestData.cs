/*
 * Builds fixed VALUE/TEXT tables for the combo boxes of the 体系 screen and translates a shown text
 * back to its stored code. Each Create method returns a new DataTable on every call, and
 * GetCodeValue rebuilds the matching table before it searches. CreateDataBaseItemLinkData
 * separately describes the seven import items in a four-column table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NSA001.View {
  public class CreateTestData {
    /// <summary>
    /// 締日のデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreateCloseDate() {
      var dt = new DataTable();
      List<string> value = new List<string>();
      List<string> text = new List<string>();

      dt.Columns.Add("VALUE", typeof(string));
      dt.Columns.Add("TEXT", typeof(string));

      // Day i becomes a two-digit code with a day label: 5 gives "05" and "5日". Day 31 is replaced
      // by "99" and "月末", so the table has 31 rows and no "31" entry.
      for (int i = 1; i <= 31; i++) {
        if (i == 31) {
          value.Add("99");
          text.Add("月末");
        } else {
          value.Add(i.ToString().PadLeft(2, '0'));
          text.Add(i.ToString() + "日");
        }
      }

      // Values and texts are filled into parallel lists first and then copied row by row, so both
      // lists must stay the same length.
      for (int i = 0; i <= value.Count - 1; i++) {
        DataRow dr = dt.NewRow();
        dr["VALUE"] = value[i];
        dr["TEXT"] = text[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }

    /// <summary>
    /// 支払日のデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreatePaymentDate() {
      var dt = new DataTable();
      List<string> value = new List<string>();
      List<string> text = new List<string>();

      dt.Columns.Add("VALUE", typeof(string));
      dt.Columns.Add("TEXT", typeof(string));

      // Builds the same 31 entries as CreateCloseDate, including "99" for month end, so close-day
      // and payment-day choices match code for code.
      for (int i = 1; i <= 31; i++) {
        if (i == 31) {
          value.Add("99");
          text.Add("月末");
        } else {
          value.Add(i.ToString().PadLeft(2, '0'));
          text.Add(i.ToString() + "日");
        }
      }

      for (int i = 0; i <= value.Count - 1; i++) {
        DataRow dr = dt.NewRow();
        dr["VALUE"] = value[i];
        dr["TEXT"] = text[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }

    /// <summary>
    /// 支払月区分のデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreatePaymentMonthType() {
      var dt = new DataTable();
      // Values and texts are paired by index; "2" is 翌月 in this table.
      string[] value = { "1", "2", "3", "4" };
      string[] text = { "当月", "翌月", "翌々月", "前月" };

      dt.Columns.Add("VALUE", typeof(string));
      dt.Columns.Add("TEXT", typeof(string));

      for (int i = 0; i <= value.Length - 1; i++) {
        DataRow dr = dt.NewRow();
        dr["VALUE"] = value[i];
        dr["TEXT"] = text[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }

    /// <summary>
    /// 土日支払日のデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreateHolidayPaymentDate() {
      var dt = new DataTable();
      // Codes "0", "1" and "2" pair by index with 何もしない, 前倒し and 後倒し.
      string[] value = { "0", "1", "2" };
      string[] text = { "何もしない", "前倒し", "後倒し" };

      dt.Columns.Add("VALUE", typeof(string));
      dt.Columns.Add("TEXT", typeof(string));

      for (int i = 0; i <= value.Length - 1; i++) {
        DataRow dr = dt.NewRow();
        dr["VALUE"] = value[i];
        dr["TEXT"] = text[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }


    /// <summary>
    /// 月度表示のデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreateMonthlyDisplay() {
      var dt = new DataTable();
      string[] value = { "1", "2", "3", "4" };
      // The order differs from CreatePaymentMonthType: here "2" is 前月 and "3" is 翌月, so a code
      // from one table must not be read with the other.
      string[] text = { "当月", "前月", "翌月", "翌々月" };

      dt.Columns.Add("VALUE", typeof(string));
      dt.Columns.Add("TEXT", typeof(string));

      for (int i = 0; i <= value.Length - 1; i++) {
        DataRow dr = dt.NewRow();
        dr["VALUE"] = value[i];
        dr["TEXT"] = text[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }

    /// <summary>
    /// 各項目と、それにまつわるデータを定義したデータテーブル
    /// </summary>
    /// <returns></returns>
    public static DataTable CreateDataBaseItemLinkData() {
      var dt = new DataTable();
      DataRow dr;

      // 各項目
      List<string> itemList = new List<string> { "体系コード",
                                                  "体系名称",
                                                  "締め日",
                                                  "支払日",
                                                  "支払月区分",
                                                  "土日支払日",
                                                  "月度表示" };

      // 項目区分(未使用)
      List<string> itemClassList = new List<string> { "2",
                                                      "2",
                                                      "1,2",
                                                      "1,2",
                                                      "1,2",
                                                      "1,2",
                                                      "1,2" };

      // 親子の番号(未使用)
      List<string> tyoOyaNumDataList = new List<string> { "",
                                                          "",
                                                          "",
                                                          "",
                                                          "",
                                                          "",
                                                          "" };

      // 区分
      List<string> kubunList = new List<string> { "",
                                                  "",
                                                  "9",
                                                  "10",
                                                  "11",
                                                  "12",
                                                  "13" };


      // Columns are added without a type, so they hold strings; the 項目 texts are the same column
      // names that clsPayrollSystem.ImportDataCheck reads, including the spelling 締め日.
      dt.Columns.Add("項目");
      dt.Columns.Add("設定");
      dt.Columns.Add("親子");
      dt.Columns.Add("区分");

      // All four lists are indexed together, so each must keep seven entries in item order.
      for (int i = 0; i <= itemList.Count - 1; i++) {
        dr = dt.NewRow();
        dr["項目"] = itemList[i];
        dr["設定"] = itemClassList[i];
        dr["親子"] = tyoOyaNumDataList[i];
        dr["区分"] = kubunList[i];
        dt.Rows.Add(dr);
      }

      return dt;
    }

    /// <summary>
    /// 対象のComboBoxの内部値を取得する
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string GetCodeValue(string type, string value) {
      string result = "";

      System.Data.DataTable dt = new System.Data.DataTable();

      // type selects which table to search; an unknown type returns "" at once.
      switch (type) {
        case "CloseDate":
          dt = CreateTestData.CreateCloseDate();
          break;
        case "PaymentDate":
          dt = CreateTestData.CreatePaymentDate();
          break;
        case "PaymentMonthType":
          dt = CreateTestData.CreatePaymentMonthType();
          break;
        case "HolidayPaymentDate":
          dt = CreateTestData.CreateHolidayPaymentDate();
          break;
        case "MonthlyDisplay":
          dt = CreateTestData.CreateMonthlyDisplay();
          break;
        default:
          return "";
      }

      // The search matches the displayed TEXT and returns the VALUE of the first such row. For
      // example, ("PaymentMonthType", "翌月") gives "2" and ("MonthlyDisplay", "翌月") gives "3". A
      // text that is not present leaves the result as "".
      if (dt == null || dt.Rows.Count <= 0) { return ""; }
      for (int i = 0; i <= dt.Rows.Count - 1; i++) {
        if (Ns.Common.NsConvert.toString(dt.Rows[i]["TEXT"]) == value) {
          result = Ns.Common.NsConvert.toString(dt.Rows[i]["VALUE"]);
          break;
        }
      }
      return result;
    }
  }
}
