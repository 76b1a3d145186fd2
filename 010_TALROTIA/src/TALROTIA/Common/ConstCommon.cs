namespace TALROTIA.Common
{
    /// <summary>
    /// 共通で使用する定数
    /// </summary>
    public static class ConstCommon
    {
        /// <summary>
        ///　事務組合情報
        /// </summary>
        public const string NUMBERID_JGY = "JG01";
        /// <summary>
        /// 取引銀行
        /// </summary>
        public const string NUMBERID_TRANS_BANK_MST = "JG05";
        /// <summary>
        /// 職種
        /// </summary>
        public const string NUMBERID_JOB_POST_MST = "JG06";
        /// <summary>
        /// 資格区分
        /// </summary>
        public const string NUMBERID_QCA_MST = "JG07";

        /// <summary>
        /// 課税区分
        /// </summary>
        public const string NUMBERID_HOUS_MST = "JG08";

        /// <summary>
        /// 部署
        /// </summary>
        public const string NUMBERID_DEP_MST = "JG09";

        /// <summary>
        /// 労保事業所枝番
        /// </summary>
        public const string NUMBERID_JGY_ROUHO = "JG02";
        /// <summary>
        /// 拠点
        /// </summary>
        public const string NUMBERID_JGY_LOCATION_MST = "JG04";

        /// <summary>
        /// 法人区分 1:個人
        /// </summary>
        public const string JGY_MST_CORP_TYPE_ID_KJN = "1";
        /// <summary>
        /// 法人区分 2:法人
        /// </summary>
        public const string JGY_MST_CORP_TYPE_ID_HOJIN = "2";
        /// <summary>
        /// 献金明細計算区分  0:単数明細に出力する
        /// </summary>
        public const string JGY_MST_KY_CALC_FLG_NO = "0";
        /// <summary>
        /// 献金明細計算区分  1:集計明細に出力する
        /// </summary>
        public const string JGY_MST_KY_CALC_FLG_YES = "1";
        /// <summary>
        /// 支給入力　1：就労報告
        /// </summary>
        public const string JGY_MST_PAY_INPUT_ID_JGY_ROHO = "1";
        /// <summary>
        /// 支給入力　2：献金台帳のみ
        /// </summary>
        public const string JGY_MST_PAY_INPUT_ID_KJN_DAICHO = "2";
        /// <summary>
        /// 支給入力　3：献金台帳・年調整
        /// </summary>
        public const string JGY_MST_PAY_INPUT_ID_KJN_NENCHO = "3";
        /// <summary>
        /// 支給入力　4：献金台帳(出勤簿と連動有り)
        /// </summary>
        public const string JGY_MST_PAY_INPUT_ID_KJN_SYAHO_KOYO = "4";
        /// <summary>
        /// 支給入力　5：献金台帳(出勤簿と連動有り・労保報告も連動）
        /// </summary>
        public const string JGY_MST_PAY_INPUT_ID_KJN_ROHO_KOYO = "5";
        /// <summary>
        /// 献金通帳金額合致チェック区分  0:行わない
        /// </summary>
        public const string JGY_MST_KY_NENCYO_FLG_NO = "0";
        /// <summary>
        /// 献金通帳金額合致チェック区分  1:行う
        /// </summary>
        public const string JGY_MST_KY_NENCYO_FLG_YES = "1";
        /// <summary>
        /// 所得税計算区分　1:税金額テーブル
        /// </summary>
        public const string JGY_MST_INCOME_TAX_CALC_ID_ZEIRITSU = "1";
        /// <summary>
        /// 所得税計算区分　2：税額
        /// </summary>
        public const string JGY_MST_INCOME_TAX_CALC_ID_ZEIGAKU = "2";
        /// <summary>
        /// 組合部門利用フラグ  0:しない
        /// </summary>
        public const string JGY_MST_DEPT_USE_FLG_NO = "0";
        /// <summary>
        /// 組合部門利用フラグ  1:する
        /// </summary>
        public const string JGY_MST_DEPT_USE_FLG_YES = "1";
        /// <summary>
        /// 受領証発行区分  0:しない
        /// </summary>
        public const string JGY_MST_KY_PAY_CASH_FLG_NO = "0";
        /// <summary>
        /// 受領証発行区分  1:する
        /// </summary>
        public const string JGY_MST_KY_PAY_CASH_FLG_YES = "1";
        /// <summary>
        /// 年休管理　有給休日管理をする
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_MNG_ID_YES = "0";
        /// <summary>
        /// 年休管理　前年年休未消化日数管理をする
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_MNG_ID_NO = "1";
        /// <summary>
        /// 年休管理始業日　有効
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_REST_ID_NO = "0";
        /// <summary>
        /// 年休管理始業日　無効
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_REST_ID_YES = "1";
        /// <summary>
        /// 年休付与日数：献金台帳に記載されている付与日数を参照する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_GRAND_ID_KJN = "1";
        /// <summary>
        /// 年休付与日数：組合が定める算定に基づき付与日数を算出する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_GRAND_ID_JGY = "2";
        /// <summary>
        /// 年休付与日数：献金台帳に記載されている日数を参照する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_GRAND_DAY_ID_KJN = "1";
        /// <summary>
        /// 年休付与日数：組合が定める算定に基づき付与日数を算出する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_GRAND_DAY_ID_JGY = "2";
        /// <summary>
        /// 年休消化記録　献金台帳に記載されている日数を参照する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_MNG_RECORD_ID_KJN = "1";
        /// <summary>
        /// 年休消化記録　組合が定める算定に基づき消化日数を算出する
        /// </summary>
        public const string JGY_MST_PAID_LEAVE_MNG_RECORD_ID_JGY = "2";
        /// <summary>
        /// 入社年月日
        /// </summary>
        public const string JGY_MST_PAID_STD_DATE_ID_JOINING_DATE = "1";
        /// <summary>
        /// 献金年度初日
        /// </summary>
        public const string JGY_MST_PAID_STD_DATE_ID_FIRST_DAY = "2";
        /// <summary>
        /// 献金期間初日　
        /// </summary>
        public const string JGY_MST_PAID_STD_DATE_ID_KY_PERIOD_FIRST_DAY = "3";
        /// <summary>
        /// 健保加入団体区分未加入
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_NONE = "0";
        /// <summary>
        /// 健保加入団体区分協会健保
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_KYOKAI_KENPO = "1";
        /// <summary>
        /// 健保加入団体区分健保組合
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_KENPO_KUMIAI = "2";
        /// <summary>
        /// 健保加入団体区分国保組合
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_KOKUHO_KUMIAI = "3";
        /// <summary>
        /// 健保加入団体区分協会けんぽ（船保）
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_KYOKAI_KENPO_SENIN = "4";
        /// <summary>
        /// 健保加入団体区分共済組合
        /// </summary>
        public const string JGY_MST_KENPO_INSURER_ID_KYOSAI_KUMIAI = "5";
        /// <summary>
        /// 健保チェック区分：しない
        /// </summary>
        public const string JGY_MST_KENPO_AUTO_NO = "0";
        /// <summary>
        /// 健保チェック区分：する
        /// </summary>
        public const string JGY_MST_KENPO_AUTO_YES = "1";
        /// <summary>
        /// 介護加入区分：なし
        /// </summary>
        public const string JGY_MST_KONEN_ID_NONE = "0";
        /// <summary>
        /// 介護加入区分：加入
        /// </summary>
        public const string JGY_MST_KONEN_ID_JOIN = "1";
        /// <summary>
        /// 介護加入区分：基金加入
        /// </summary>
        public const string JGY_MST_KONEN_ID_KIKIN_JOIN = "2";
        /// <summary>
        ///　特定作業区分：しない
        /// </summary>
        public const string JGY_MST_SPEC_JGY_ID_NO = "0";
        /// <summary>
        ///　特定作業区分：する
        /// </summary>
        public const string JGY_MST_SPEC_JGY_ID_YES = "1";
        /// <summary>
        /// 健保法定福利丸め区分：指定値保持
        /// </summary>
        public const string JGY_MST_KENPO_ROUND_LEAGAL_ID_SPECIFY = "0";
        /// <summary>
        /// 健保法定福利丸め区分：個人単位法定通り
        /// </summary>
        public const string JGY_MST_KENPO_ROUND_LEAGAL_ID_LAW = "1";
        /// <summary>
        /// 健保法定福利丸め区分：切上
        /// </summary>
        public const string JGY_MST_KENPO_ROUND_ID_UP = "1";
        /// <summary>
        /// 健保法定福利丸め区分：指定値切り上げ
        /// </summary>
        public const string JGY_MST_KENPO_ROUND_ID_SPECIFY_UP = "2";
        /// <summary>
        /// 健保法定福利丸め区分：切捨
        /// </summary>
        public const string JGY_MST_KENPO_ROUND_ID_DOWN = "3";
        /// <summary>
        /// 介護法定福利丸め区分：指定値保持
        /// </summary>
        public const string JGY_MST_KONEN_ROUND_LEAGAL_ID_SPECIFY = "0";
        /// <summary>
        /// 介護法定福利丸め区分：個人単位法定通り
        /// </summary>
        public const string JGY_MST_KONEN_ROUND_LEAGAL_ID_LAW = "1";
        /// <summary>
        /// 介護法定福利丸め区分：切上
        /// </summary>
        public const string JGY_MST_KONEN_ROUND_ID_UP = "1";
        /// <summary>
        /// 介護法定福利丸め区分：指定値切り上げ
        /// </summary>
        public const string JGY_MST_KONEN_ROUND_ID_SPECIFY_UP = "2";
        /// <summary>
        /// 介護法定福利丸め区分：切捨
        /// </summary>
        public const string JGY_MST_KONEN_ROUND_ID_DOWN = "3";
        /// <summary>
        /// 介護精算調整方法　0:明細調整
        /// </summary>
        public const string JGY_MST_KAIGO_ADJUST_METHOD_KBN_ZERO = "0";
        /// <summary>
        /// 介護精算調整方法　1:拠点単位調整
        /// </summary>
        public const string JGY_MST_KAIGO_ADJUST_METHOD_KBN_ONE = "1";
        /// <summary>
        /// 健保・厚年精算方法 0:明細調整
        /// </summary>
        public const string JGY_MST_KENPO_UNION_ADJUST_METHOD_KBN_ZERO = "0";
        /// <summary>
        /// 健保・厚年精算方法　1:拠点単位調整
        /// </summary>
        public const string JGY_MST_KENPO_UNION_ADJUST_METHOD_KBN_ONE = "1";
        /// <summary>
        /// 社保控除月　1:毎月
        /// </summary>
        public const string JGY_MST_SYAHO_DEDUCTION_MM_ID_ONE = "1";
        /// <summary>
        /// 社保控除月　2:徴収月が奇数月
        /// </summary>
        public const string JGY_MST_SYAHO_DEDUCTION_MM_ID_TWO = "2";
        /// <summary>
        /// 社保控除月　3:徴収月が偶数月
        /// </summary>
        public const string JGY_MST_SYAHO_DEDUCTION_MM_ID_THREE = "3";
        /// <summary>
        /// 主労働保険 0：なし
        /// </summary>
        public const string JGY_MST_MAIN_KOHO_BIZ_KIND_NONE = "0";
        /// <summary>
        /// 主労働保険　1：一般
        /// </summary>
        public const string JGY_MST_MAIN_KOHO_BIZ_KIND_GENERAL = "1";
        /// <summary>
        /// 主労働保険　2：建設
        /// </summary>
        public const string JGY_MST_MAIN_KOHO_BIZ_KIND_SPECIAL_FEATURE = "2";
        /// <summary>
        /// 主労働保険　3：船舶特定
        /// </summary>
        public const string JGY_MST_MAIN_KOHO_BIZ_KIND_SPECIAL_FEATURE_OTHER = "3";
        /// <summary>
        /// 労保丸め区分：切上
        /// </summary>
        public const string JGY_MST_ROUHO_ROUND_ID_UP = "1";
        /// <summary>
        /// 労保丸め区分：切上げなし
        /// </summary>
        public const string JGY_MST_ROUHO_ROUND_ID_OFF = "2";
        /// <summary>
        /// 労保丸め区分：切捨
        /// </summary>
        public const string JGY_MST_ROUHO_ROUND_ID_DOWN = "3";
        /// <summary>
        /// 労保丸め区分：三位五捨切上
        /// </summary>
        public const string JGY_MST_ROUHO_ROUND_ID_SPECIAL_UP = "4";
        /// <summary>
        /// 献金キー：通常
        /// </summary>
        public const string KY_DEPOSIT_TYPE_USUALLY = "1";
        /// <summary>
        /// 献金キー：調整
        /// </summary>
        public const string KY_DEPOSIT_TYPE_CURRENT = "2";
        /// <summary>
        /// 労保任意継続加入 0：加入しない
        /// </summary>
        public const string ROUHO_START_ID_NOT_JOIN = "0";
        /// <summary>
        /// 労保任意継続加入 1：あり（個人）
        /// </summary>
        public const string ROUHO_START_ID_INDIVIDUAL = "1";
        /// <summary>
        /// 労保任意継続加入 2：あり（事務組合）
        /// </summary>
        public const string ROUHO_START_ID_ADMIN = "2";
        /// <summary>
        /// 労保加入適用ID　１：労災（従）・雇保
        /// </summary>
        public const string ROUHO_APPLY_ID_BOTH = "1";
        /// <summary>
        /// 労保加入適用ID　２：労災（従）のみ
        /// </summary>
        public const string ROUHO_APPLY_ID_ROUSAI = "2";
        /// <summary>
        /// 労保加入適用ID　３：雇保のみ
        /// </summary>
        public const string ROUHO_APPLY_ID_KOYO = "3";
        /// <summary>
        /// 労保社保　0：現金
        /// </summary>
        public const string ROUHO_PAY_ID_CASH = "0";
        /// <summary>
        /// 労保支払方法ID　1：振替
        /// </summary>
        public const string ROUHO_PAY_ID_TRANSFER = "1";
        /// <summary>
        /// 労保支払方法ID　2：口座振替
        /// </summary>
        public const string ROUHO_PAY_ID_ACC_TRANSFER = "2";
        /// <summary>
        /// 労保精算計算区分 1：支給額
        /// </summary>
        public const string ROUHO_CALC_ID_WAGE_SUMMARY = "1";
        /// <summary>
        /// 労保精算計算区分 2：契約金額
        /// </summary>
        public const string ROUHO_CALC_ID_CONTRACT_AMOUNT = "2";
        /// <summary>
        /// 労保加入終了理由 1：廃止
        /// </summary>
        public const string ROUHO_END_REASON_ABOLITION = "1";
        /// <summary>
        /// 労保加入終了理由 2：組合離脱
        /// </summary>
        public const string ROUHO_END_REASON_REASSIGNMENT = "2";
        /// <summary>
        /// 労保加入終了理由 3：個人
        /// </summary>
        public const string ROUHO_END_REASON_INDIVIDUAL = "3";
        /// <summary>
        /// 労保加入終了理由 4：大工他に変更
        /// </summary>
        public const string ROUHO_END_REASON_NOT_LABORER = "4";      
        /// <summary>
        /// 労保加入終了理由 9：その他
        /// </summary>
        public const string ROUHO_END_REASON_OTHERS = "9";
        /// <summary>
        /// 健保区分：一般
        /// </summary>
        public const string KOHO_ID_GENERAL = "1";
        /// <summary>
        /// 健保区分：建設
        /// </summary>
        public const string KOHO_ID_SPECIAL_CONSTRUCT = "2";
        /// <summary>
        /// 健保区分：船舶
        /// </summary>
        public const string KOHO_ID_SPECIAL_OTHERS = "3";
        /// <summary>
        /// 起算日自動入力フォーマット　1：西暦・月・日・
        /// </summary>
        public const string DATE_FMT_INP_SEIREKI = "1";
        /// <summary>
        /// 起算日自動入力フォーマット　2：和暦・月・日
        /// </summary>
        public const string DATE_FMT_IMP_WAREKI = "2";
        
        /// <summary>
        /// 組合預り金コード履歴種別 1：コード更新履歴
        /// </summary>
        public const string JGY_CODE_HISTORY_TYPE_UPDATE = "1";
        /// <summary>
        /// 組合預り金コード履歴種別 2：データ自体の削除履歴
        /// </summary>
        public const string JGY_CODE_HISTORY_TYPE_DELETE = "2";

        #region VO以外に提供したpublicな列挙型

        /// <summary>
        /// 詳細修正画面の表示タイプ
        /// </summary>
        public enum DisplayType
        {
            /// <summary>
            /// 新規登録
            /// </summary>
            New = 0,
            /// <summary>
            /// 編集
            /// </summary>
            Edit = 1,
            /// <summary>
            /// 参照
            /// </summary>
            View = 2,
            // 画面側が新規を呼ぶ別名
            Insert = New, NewCreate = New, Entry = New
        }
        #endregion
    }
}
