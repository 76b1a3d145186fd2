namespace NSC001
{
    /// <summary>
    ///     定数クラス
    /// </summary>
    internal class ConstParams
    {
        /// <summary>  登録済社員料率マスタの表示/非表示切替用フレグ </summary>
        public static bool _ReadOnly = false;
        /// <summary>  一番小さい開始日 </summary>
        public static DateTime _StartMonth;
        /// <summary>  一番大きい開始日 </summary>
        public static DateTime LatestDate;
        /// <summary>
        /// These strings name the screen modes (new, edit, view).
        /// </summary>
        public const string _New = "NEW";
        public const string _EDIT = "EDIT";
        public const string _VIEW = "VIEW";

        /// <summary>  適用終了日 </summary>
        public const string _EffectiveDateEnd = "99999999";
        /// <summary>  負担者区分：従業員 </summary>
        public const string _BurdenId_Employee = "1";
        /// <summary>  負担者区分：事業主 </summary>
        public const string _BurdenId_Owner = "2";
        /// <summary> 表示制御取得対象のキー値(保険者区分) </summary>
        public const int _InsurerId_Kumiai = 2;
        /// <summary> 自社 </summary>
        public const int _ListColumnIndex_Self = 4;
        /// <summary> 事業主 </summary>
        public const int _ListColumnIndex_Jgy = 5;
        /// <summary> 個人全額 </summary>
        public const int _ListColumnIndex_Sum = 6;
        /// <summary> 健保料（厚生年金の基本給・賞与は健保表示と同じに） </summary>
        public const int _ListRowIndex_Kenpo_Kyuyo_Kihon = 1;
        /// <summary> 健保料（厚生年金の特定（３か月平均）のみ） </summary>
        public const int _ListRowIndex_Kenpo_Kyuyo_Tokutei = 2;
        /// <summary> 健保料（厚生年金の調整のみ） </summary>
        public const int _ListRowIndex_Kenpo_Kyuyo_Chousei = 3;
        /// <summary> 健保料（合算） </summary>
        public const int _ListRowIndex_Kenpo_Kyuyo_Goukei = 4;
        /// <summary> 健保料（厚生年金の賞与と同じ値） </summary>
        public const int _ListRowIndex_Kenpo_Shouyo = 5;
        /// <summary> 介護料（厚生年金の基本給・賞与は健保表示と同じに） </summary>
        public const int _ListRowIndex_Kaigo_Kyuyo = 6;
        /// <summary> 介護料（厚生年金の賞与と同じ値） </summary>
        public const int _ListRowIndex_Kaigo_Shouyo = 7;
        /// <summary> 厚生年金（健保表示と同じ値） </summary>
        public const int _ListRowIndex_Kounen_Kyuyo = 8;
        /// <summary> 厚生年金（健保表示と同じ値） </summary>
        public const int _ListRowIndex_Kounen_Shouyo = 9;
        /// <summary> 機金（基本給） </summary>
        public const int _ListRowIndex_Kikin_Kyuyo = 10;
        /// <summary> 機金（賞与） </summary>
        public const int _ListRowIndex_Kikin_Shouyo = 11;                
        /// <summary> 機金（子ども・子育て） </summary>
        public const int _ListRowIndex_Kikin_Kids = 12;

        /// <summary> 履歴一覧列情報　日付 </summary>
        public const int _HistoryListColIndex_Data = 0;

        /// <summary> 保険者区分：協会健保 </summary>
        public const string _Insurer_Kenpo = "1";
        /// <summary>
        /// "2" is the health insurance society category, the same as
        /// ConstCommon.INSURER_ID_KENPO_KUMIAI.
        /// </summary>
        public const string _Insurer_Other = "2";
        /// <summary>
        /// These are the decimal-formatted forms of the insurer categories "1" and "2", kept apart
        /// from the plain codes.
        /// </summary>
        public const string _InsurerType_Kenpo = "1.000";
        public const string _InsurerType_Other = "2.000";
        /// <summary>
        /// These mutable statics hold the selected customer, union and rate SEQ for the whole
        /// process and are shared by every screen that reads them.
        /// </summary>
        public static string _CustId = "";
        public static int _KenSeq = 0;
        public static int _RateSeq = 0;
        /// <summary>
        /// Set when a date is picked from the history list.
        /// </summary>
        public static bool _SelectHistoryDate = false;
    }
}
