namespace JALSAVEX.Utils.Common
{
    /// <summary>
    /// 厚生年金共通クラス
    /// </summary>
    public static class ConstCommon
    {
        #region 共通定数

        /// <summary>
        /// 採番ID(保険者マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_INSURER = "CM01";

        /// <summary>
        /// 採番ID(基金団体マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_KIKIN_ORG = "CM02";

        /// <summary>
        /// 採番ID(基金団体料率設定マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_KIKIN_ORG_RATE = "CM03";

        /// <summary>
        /// 採番ID(社保パターンマスタ)
        /// </summary>
        public const string NUMBERID_COMMON_SHAHO_PATTERN = "CM04";

        /// <summary>
        /// 採番ID(事務組合マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_JIMU_UNION = "CM05";

        /// <summary>
        /// 採番ID(事務組合受取口座マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_JIMU_UNION_BANK = "CM06";

        /// <summary>
        /// 採番ID(健保組合マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_KENPO_UNION = "CM08";

        /// <summary>
        /// 採番ID(健保組合料率マスタ)
        /// </summary>
        public const string NUMBERID_COMMON_KENPO_UNION_RATE = "CM09";
        #endregion

        #region 保険者マスタ

        /// <summary>
        /// 保険者区分：未設定
        /// </summary>
        public const string INSURER_ID_NONE = "0";

        /// <summary>
        /// 保険者区分：協会健保
        /// </summary>
        public const string INSURER_ID_KYOKAI_KENPO = "1";

        /// <summary>
        /// 保険者区分：健保組合
        /// </summary>
        public const string INSURER_ID_KENPO_KUMIAI = "2";

        /// <summary>
        /// 保険者区分：国保
        /// </summary>
        public const string INSURER_ID_KOKUHO = "3";

        /// <summary>
        /// 保険者区分：協会健保（船員保険）
        /// </summary>
        public const string INSURER_ID_KYOKAI_KENPO_SAILOR = "4";

        /// <summary>
        /// 保険者区分：共済組合
        /// </summary>
        public const string INSURER_ID_KYOSAI = "5";

        #endregion

        #region 社保料率マスタ関係

        /// <summary>
        /// 料率区分コード(健康保険)
        /// </summary>
        public const string SHAHO_RATE_ID_KENPO = "01";

        /// <summary>
        /// 料率区分コード(介護保険)
        /// </summary>
        public const string SHAHO_RATE_ID_KAIGO = "02";

        /// <summary>
        /// 料率区分コード(特定健診保険指導料（後期高齢者支援金）)
        /// </summary>
        public const string SHAHO_RATE_ID_TOKUTEI = "03";

        /// <summary>
        /// 料率区分コード(厚生年金保険)
        /// </summary>
        public const string SHAHO_RATE_ID_KOUNEN = "04";

        /// <summary>
        /// 料率区分コード(子ども子育て拠出金)
        /// </summary>
        public const string SHAHO_RATE_ID_KODOMO = "05";

        /// <summary>
        /// 料率区分コード(船員健康保険料)
        /// </summary>
        public const string SHAHO_RATE_ID_SENIN = "06";

        /// <summary>
        /// 料率区分コード(船員健康保険料（介護保険料を含む場合）)
        /// </summary>
        public const string SHAHO_RATE_ID_SENINKAIGO = "07";

        #endregion

        #region 申請書関係

        /// <summary>
        /// 保険者様式固有項目区分(取得申請)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_GET = "1";    //取得申請    １

        /// <summary>
        /// 保険者様式固有項目区分(喪失申請)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_LOSS = "2";   //喪失申請    ２

        /// <summary>
        /// 保険者様式固有項目区分(算定基礎)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_SANTEI = "3"; //算定基礎    ３

        /// <summary>
        /// 保険者様式固有項目区分(月変)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_GEPPEN = "4"; //月変        ４

        /// <summary>
        /// 保険者様式固有項目区分(賞与)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_SHOYO = "5";  //賞与        ５

        /// <summary>
        /// 保険者様式固有項目区分(扶養)
        /// </summary>
        public const string INSURER_UNIQUE_ITEM_KBN_FUYO = "6";   //扶養        ６

        #endregion

        #region 事務組合ローマ字様式関係

        /// <summary>
        /// ローマ字様式パターンID：標準
        /// </summary>
        public const string JIMU_UNION_ROHO_SET_ID_STANDARD = "0";

        /// <summary>
        /// ローマ字様式パターンID：拡張 1
        /// </summary>
        public const string JIMU_UNION_ROHO_SET_ID_EX1 = "1";

        /// <summary>
        /// ローマ字様式パターンID：拡張 2
        /// </summary>
        public const string JIMU_UNION_ROHO_SET_ID_EX2 = "2";

        /// <summary>
        /// ローマ字様式パターンID：拡張 3
        /// </summary>
        public const string JIMU_UNION_ROHO_SET_ID_EX3 = "3";

        #endregion

        #region 文字種

        /// <summary>
        /// ローマ字パターンID関連文字：@
        /// </summary>
        public const string JIMU_UNION_ROHO_END_ID_COMMON_CHAR_EX2 = "@";

        /// <summary>
        /// ローマ字パターンID関連文字：$
        /// </summary>
        public const string JIMU_UNION_ROHO_END_ID_COMMON_CHAR_EX3 = "$";

        #endregion

        #region 各種フラグ値

        /// <summary>
        /// フラグ値：0
        /// </summary>
        public const string CONST_FLAG_NO = "0";

        /// <summary>
        /// フラグ値：1
        /// </summary>
        public const string CONST_FLAG_YES = "1";

        #region 負担区分

        /// <summary>
        /// 負担者区分：従業員
        /// </summary>
        public const string BURDEN_KBN_EMPLOYEE = "1";

        /// <summary>
        /// 負担者区分：事業主
        /// </summary>
        public const string BURDEN_KBN_BUSINESS = "2";
        #endregion

        #region マスタメンテナンス結果関連
        /// <summary>マスタメンテナンス結果: 確認OK|修正OK|削除OK</summary>
        public const string RATE_REG_OK = "OK";

        /// <summary>マスタメンテナンス結果: 操作キャンセル</summary>
        public const string RATE_REG_CANCEL = "キャンセル";

        #endregion

        #endregion

        /// <summary>
        /// 表示タイプ
        /// </summary>
        public enum DisplayType
        {
            /// <summary>新規登録</summary>
            New,

            /// <summary>編集</summary>
            Edit,

            /// <summary>参照</summary>
            View,

            /// <summary>新規登録（画面により Add・Entry・Insert と呼ぶ）</summary>
            Add = New,
            Entry = New,
            Insert = New
        }

    }
}
