/*
 * Holds static values and constants shared by every caller in the process: a flag for undoing
 * prepared permission data on cancel, a start month and latest master date, the NEW/EDIT/VIEW mode
 * strings, an open-ended end date, a customer ID, two SEQ counters, a list column index and a
 * history-date unlock flag.
 */
using System;

namespace JALSAVEX.NSC003
{
    /// <summary>
    /// Mutable fields are static, so a value one screen sets stays visible to all others until
    /// overwritten.
    /// </summary>
    class ConstParams
    {
        // キャンセルした場合準備しておいた可否情報を元に戻すフラグ。
        // false=元に戻す、true=戻さない。
        public static bool _ReadOnly = false;
        // 開始月（1日にする）
        public static DateTime _StartMonth;
        // マスタの最新日付
        public static DateTime _LatestDate;

        // 使い方モード ------------
        public const string _New = "NEW";
        public const string _EDIT = "EDIT";
        public const string _VIEW = "VIEW";

        // 適用終了日 --------------
        public const string _EffectiveDateEnd = "99999999";

        // 顧客ID --------------
        public static string _CustId = "";

        // 企業SEQ ------------
        public static int _KikinSeq = 0;

        // 料率SEQ -----------
        public static int _RateSeq = 0;

        // 「c0_過去一覧」列添え字 -----
        public const int _HistoryListColIndex_Data = 0;

        // 過去履歴日付選択時、保護解除フラグ
        public static bool _SelectHistoryDate = false;

    }
}
