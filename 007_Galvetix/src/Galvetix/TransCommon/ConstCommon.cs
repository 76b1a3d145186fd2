namespace Galvetix.TransCommon
{
    public class ConstCommon
    {
        /// <summary>
        /// エラーＩＤ：保険者整理記号
        /// </summary>
        public const string NUMBERID_INSURER = "CM01";

        /// <summary>
        /// エラーＩＤ：口座情報
        /// </summary>
        public const string NUMBERID_KIKIN = "CM02";

        /// <summary>
        /// エラーＩＤ：口座情報パターン
        /// </summary>
        public const string NUMBERID_KIKINPTN = "CM03";

        /// <summary>
        /// エラーＩＤ：社会保険料率パターン
        /// </summary>
        public const string NUMBERID_SYAHOPTN = "CM04";

        /// <summary>
        /// エラーＩＤ：事務センター情報
        /// </summary>
        public const string NUMBERID_JIMUMST = "CM05";

        /// <summary>
        /// エラーＩＤ：事務センター振込銀行情報
        /// </summary>
        public const string NUMBERID_JIMUBANK = "CM06";

        /// <summary>
        /// エラーＩＤ：ＳＲ情報
        /// </summary>
        public const string NUMBERID_SRMASTER = "CM07";

        /// <summary>
        /// エラーＩＤ：健保組合
        /// </summary>
        public const string NUMBERID_KENPOUNION = "CM08";

        /// <summary>
        /// エラーＩＤ：健保組合保険料率
        /// </summary>
        public const string NUMBERID_KENPOUNIONRATE = "CM09";

        /// <summary>
        /// エラーＩＤ：個人事業主基本情報
        /// </summary>
        public const string NUMBERID_JGYMST = "JG01";

        /// <summary>
        /// エラーＩＤ：個人事業主労保情報
        /// </summary>
        public const string NUMBERID_JGYROUHO = "JG02";

        /// <summary>
        /// エラーＩＤ：個人事業主所定労働時間
        /// </summary>
        public const string NUMBERID_SYOTEI = "JG03";

        /// <summary>
        /// エラーＩＤ：個人事業主事業場情報
        /// </summary>
        public const string NUMBERID_JIGYOBA = "JG04";

        /// <summary>
        /// エラーＩＤ：個人事業所給与通帳情報
        /// </summary>
        public const string NUMBERID_TARANSBANK = "JG05";

        /// <summary>
        /// エラーＩＤ：個人事業所職種別資格情報
        /// </summary>
        public const string NUMBERID_JOBPOST = "JG06";

        /// <summary>
        /// エラーＩＤ：個人事業主資格情報
        /// </summary>
        public const string NUMBERID_QCAMST = "JG07";

        /// <summary>
        /// エラーＩＤ：個人事業所事業場情報
        /// </summary>
        public const string NUMBERID_HOUSING = "JG08";

        /// <summary>
        /// エラーＩＤ：事業所部署別情報
        /// </summary>
        public const string NUMBERID_DEPT = "JG09";

        /// <summary>
        /// エラーＩＤ：体系情報
        /// </summary>
        public const string NUMBERID_TAIKEI = "JG10";

        /// <summary>
        /// エラーＩＤ：給与勤怠基礎情報
        /// </summary>
        public const string NUMBERID_KJNMST = "KJ01";

        /// <summary>
        /// エラーＩＤ：勤怠属性情報
        /// </summary>
        public const string NUMBERID_PERFATTE = "KJ02";

        /// <summary>
        /// エラーＩＤ：通勤方法情報
        /// </summary>
        public const string NUMBERID_TSUKIN = "KJ03";

        /// <summary>
        /// エラーＩＤ：家族情報
        /// </summary>
        public const string NUMBERID_FAMILY = "KJ04";

        /// <summary>
        /// エラーＩＤ：給与項目情報
        /// </summary>
        public const string NUMBERID_KYITEM = "KY01";

        /// <summary>
        /// エラーＩＤ：給与項目計算式情報
        /// </summary>
        public const string NUMBERID_KYCALC = "KY02";

        /// <summary>
        /// エラーＩＤ：給与項目計算式詳細情報
        /// </summary>
        public const string NUMBERID_KYCALCDTL = "KY03";
        
        /// <summary>
        /// エラーＩＤ：給与データ設定情報
        /// </summary>
        public const string NUMBERID_KYDATASET = "KY04";

        /// <summary>
        /// エラーＩＤ：給与明細コメント情報
        /// </summary>
        public const string NUMBERID_KYCOMMENT = "KY05";

        /// <summary>
        /// エラーＩＤ：都道府県マスタ
        /// </summary>
        public const string NUMBERID_PREFCODE = "PREF";

        /// <summary>
        /// エラーＩＤ：項目セットマスタ
        /// </summary>
        public const string NUMBERID_ITEMSET = "ITEMSET";

        /// <summary>
        /// エラーＩＤ：項目セット詳細マスタ
        /// </summary>
        public const string NUMBERID_ITEMSETDTL = "ITEMSETDTL";

        /// <summary>
        /// エラーＩＤ：項目基礎マスタ
        /// </summary>
        public const string NUMBERID_ITEMBASE = "ITEMBASE";

        /// <summary>
        /// エラーＩＤ：項目基礎情報
        /// </summary>
        public const string NUMBERID_ITEMBASENS = "ITEMBASENS";

        /// <summary>
        /// エラーＩＤ：勤怠項目情報
        /// </summary>
        public const string NUMBERID_KJNINFO = "KJNINFO";

        /// <summary>
        /// エラーＩＤ：支給控除項目情報
        /// </summary>
        public const string NUMBERID_ITEMINFO = "ITEMINFO";
        /// <summary>
        /// エラーＩＤ：変動項目No
        /// </summary>
        public const string NUMBERID_VARITEMNO = "VARITEMNO";

        /// <summary>
        /// エラーＩＤ：変動項目情報
        /// </summary>
        public const string NUMBERID_VARITEMINFO = "VARITEMINFO";

        /// <summary>
        /// エラーＩＤ：社保項目情報
        /// </summary>
        public const string NUMBERID_INSSYAHOPT = "INSSYAHOPT";

        /// <summary>
        /// エラーＩＤ：社保項目情報
        /// </summary>
        public const string NUMBERID_JGYINS = "JGYINS";
        
        
        /// <summary>
        /// フラグ値「非対象」
        /// </summary>
        public const string FLG_NO = "0";

        /// <summary>
        /// フラグ値「対象」
        /// </summary>
        public const string FLG_YES = "1";

        /// <summary>
        /// 項目区分「勤怠」
        /// </summary>
        public const string ITEM_CLASS_KINTAI = "1";

        /// <summary>
        /// 項目区分「単価」
        /// </summary>
        public const string ITEM_CLASS_TANKA = "2";

        /// <summary>
        /// 項目区分「支給」
        /// </summary>
        public const string ITEM_CLASS_SHIKYU = "3";

        /// <summary>
        /// 項目区分「控除」
        /// </summary>
        public const string ITEM_CLASS_KOUJYO = "4";

        /// <summary>
        /// 項目区分「その他」
        /// </summary>
        public const string ITEM_CLASS_OTHER = "9";

        /// <summary>
        /// 項目計算式詳細区分「指定無し」
        /// </summary>
        public const string INPUT_ID_NONE = "0";

        /// <summary>
        /// 項目計算式詳細区分「規定値」
        /// </summary>
        public const string INPUT_ID_STD = "1";

        /// <summary>
        /// 項目計算式詳細区分「都度」
        /// </summary>
        public const string INPUT_ID_EVERY = "2";

        /// <summary>
        /// 項目計算式詳細区分「前月」
        /// </summary>
        public const string INPUT_ID_PREV = "3";

        /// <summary>
        /// 項目計算式詳細区分「計算」
        /// </summary>
        public const string INPUT_ID_CALC = "4";

        /// <summary>
        /// 項目計算式詳細区分「勤怠」
        /// </summary>
        public const string INPUT_ID_KJN = "5";

        /// <summary>
        /// 項目計算式詳細区分「体系値」
        /// </summary>
        public const string INPUT_ID_TAIKEI = "6";

        /// <summary>
        /// 項目計算式計算区分「指定無し」
        /// </summary>
        public const string INPUT_STD_ID_NONE = "0";

        /// <summary>
        /// 項目計算式計算区分「自動」
        /// </summary>
        public const string INPUT_STD_ID_AUTO = "1";

        /// <summary>
        /// 項目計算式計算区分「手入力」
        /// </summary>
        public const string INPUT_STD_ID_INPUT = "2";

        /// <summary>
        /// 項目計算式計算区分「前月」
        /// </summary>
        public const string INPUT_STD_ID_PREV = "3";

        /// <summary>
        /// 項目計算式計算区分「計算」
        /// </summary>
        public const string INPUT_STD_ID_CALC = "4";

        /// <summary>
        /// 項目計算式計算区分「勤怠」
        /// </summary>
        public const string INPUT_STD_ID_KJN = "5";

        /// <summary>
        /// 項目計算式計算区分「体系値」
        /// </summary>
        public const string INPUT_STD_ID_TAIKEI = "6";

        /// <summary>
        /// 勤怠データ入力単位「日」
        /// </summary>
        public const string INPUT_UNIT_DAY = "01";
        /// <summary>
        /// 勤怠データ入力単位「時間」
        /// </summary>
        public const string INPUT_UNIT_HOUR = "02";
        /// <summary>
        /// 勤怠データ入力単位「分」
        /// </summary>
        public const string INPUT_UNIT_MIN = "03";
        /// <summary>
        /// 勤怠データ入力単位「時刻」
        /// </summary>
        public const string INPUT_UNIT_TIME = "04";
        /// <summary>
        /// 勤怠データ入力単位「回数」
        /// </summary>
        public const string INPUT_UNIT_CNT = "05";
        /// <summary>
        /// 勤怠データ入力単位「円」
        /// </summary>
        public const string INPUT_UNIT_YEN = "06";
        /// <summary>
        /// 勤怠データ入力単位「指定無し」
        /// </summary>
        public const string INPUT_UNIT_NONE = "07";

        /// <summary>
        /// 給与計算処理状態「初期」
        /// </summary>
        public const string KY_CALC_STS_NONE = "0";

        /// <summary>
        /// 給与計算処理状態「計算待ち」
        /// </summary>
        public const string KY_CALC_STS_WAIT = "1";

        /// <summary>
        /// 給与計算処理状態「計算済」
        /// </summary>
        public const string KY_CALC_STS_CALC = "2";

        /// <summary>
        /// 給与欠勤控除計算方法「規定計算」
        /// </summary>
        public const string CALC_METHOD_STD = "0";

        /// <summary>
        /// 給与欠勤控除計算方法「計算対象外」
        /// </summary>
        public const string CALC_METHOD_ZERO = "1";

        /// <summary>
        /// 給与欠勤控除計算方法「日割計算」
        /// </summary>
        public const string CALC_METHOD_DAILY = "2";

        /// <summary>
        /// 給与額変更区分
        /// </summary>
        public const string PAY_CHANGE_ID_NONE = "0";
        /// <summary>
        /// The change kinds go up, down and replace, with "0" meaning none.
        /// </summary>
        public const string PAY_CHANGE_ID_UP = "1";
        public const string PAY_CHANGE_ID_DOWN = "2";
        public const string PAY_CHANGE_ID_REP = "3";

        /// <summary>
        /// 給与項目加算区分
        /// </summary>
        public const string ADD_ID_NONE = "0";
        /// <summary>
        /// Plus and minus add to or subtract from a total, and "0" means the item is not added at
        /// all.
        /// </summary>
        public const string ADD_ID_PLUS = "1";
        public const string ADD_ID_MINUS = "2";

        /// <summary>
        /// 課否区分
        /// </summary>
        public const string TAXATION_ID_NO = "0"; //非課
        /// <summary>
        /// Every taxation code other than "0" counts as taxed. Codes 2 to 5 mark the specific taxed
        /// kinds: commuting, duty, meal and diplomatic.
        /// </summary>
        public const string TAXATION_ID_YES = "1"; //課
        public const string TAXATION_ID_COMMUTE = "2"; //課税通勤
        public const string TAXATION_ID_DUTY = "3"; //課税職務
        public const string TAXATION_ID_MEAL = "4"; //課税食事
        public const string TAXATION_ID_DIPLOMAT = "5"; //課税外交

        /// <summary>
        /// 所定内区分：年計
        /// </summary>
        public const string SYOTEI_ID_YEAR = "1";

        /// <summary>
        /// 所定内区分：月計
        /// </summary>
        public const string SYOTEI_ID_MONTH = "2";

        /// <summary>
        /// 所定内区分：期間計
        /// </summary>
        public const string SYOTEI_ID_KJN = "3";

        /// <summary>
        /// 給与体系区分：月給制
        /// </summary>
        public const string KYUYO_ID_MONTH = "1";

        /// <summary>
        /// 給与体系区分：日月給制
        /// </summary>
        public const string KYUYO_ID_DAYMONTH = "2";

        /// <summary>
        /// 給与体系区分：日給制
        /// </summary>
        public const string KYUYO_ID_DAY = "3";

        /// <summary>
        /// 給与体系区分：時給制
        /// </summary>
        public const string KYUYO_ID_TIME = "4";

        /// <summary>
        /// 給与体系区分：その他
        /// </summary>
        public const string KYUYO_ID_ETC = "5";
        
        /// <summary>
        /// まるめ区分：切り上げ
        /// </summary>
        public const string ROUND_ID_UP = "1";

        /// <summary>
        /// まるめ区分：四捨五入
        /// </summary>
        public const string ROUND_ID_OFF = "2";

        /// <summary>
        /// まるめ区分：切り捨て
        /// </summary>
        public const string ROUND_ID_DOWN = "3";

        /// <summary>
        /// 項目取得区分：項目
        /// </summary>
        public const string ITEM_GET_ID_TYPE = "1";

        /// <summary>
        /// 項目取得区分：項目セット
        /// </summary>
        public const string ITEM_GET_ID_SET = "2";

        /// <summary>
        /// 残業等基礎単位：時間
        /// </summary>
        public const string EXTRA_BASIC_ID_TIME = "1";
        /// <summary>
        /// 残業等基礎単位：日
        /// </summary>
        public const string EXTRA_BASIC_ID_DAY = "2";
        /// <summary>
        /// 残業等基礎単位：月
        /// </summary>
        public const string EXTRA_BASIC_ID_MONTH = "3";
        /// <summary>
        /// 残業等基礎単位：給与体系に準ずる
        /// </summary>
        public const string EXTRA_BASIC_ID_KYUYO = "4";

        /// <summary>
        /// 給与欠勤控除基礎：計算対象外
        /// </summary>
        public const string UNJOB_BASIC_ID_NONE = "0";
        /// <summary>
        /// 給与欠勤控除基礎：終日欠勤
        /// </summary>
        public const string UNJOB_BASIC_ID_FULL = "1";
        /// <summary>
        /// 給与欠勤控除基礎：欠勤
        /// </summary>
        public const string UNJOB_BASIC_ID_ABSENCE = "2";
        /// <summary>
        /// 給与欠勤控除基礎：遅刻・早退
        /// </summary>
        public const string UNJOB_BASIC_ID_LATEEARLY = "3";

        /// <summary>
        /// 欠勤控除単価区分：1時間あたり
        /// </summary>
        public const string ABSENCE_PRICE_ID_TIME = "0";
        /// <summary>
        /// 欠勤控除単価区分：1日あたり
        /// </summary>
        public const string ABSENCE_PRICE_ID_DAY = "1";

        /// <summary>
        /// 基礎単価使用区分：時間外
        /// </summary>
        public const string BASIC_PRICE_USE_ID_OUT = "0";
        /// <summary>
        /// 基礎単価使用区分：深夜
        /// </summary>
        public const string BASIC_PRICE_USE_ID_NIGHT = "1";

        /// <summary>
        /// 日額算出方法区分：所定労働日数
        /// </summary>
        public const string DAILY_METHOD_SYOTEI = "1";
        /// <summary>
        /// 日額算出方法区分：平均日額
        /// </summary>
        public const string DAILY_METHOD_AVG = "2";
        /// <summary>
        /// 日額算出方法区分：暦日
        /// </summary>
        public const string DAILY_METHOD_CAL = "3";

        /// <summary>
        /// 項目状態区分：指定無し
        /// </summary>
        public const string ITEM_STATUS_NONE = "0";
        /// <summary>
        /// 項目状態区分：初期
        /// </summary>
        public const string ITEM_STATUS_INIT = "1";
        /// <summary>
        /// 項目状態区分：新規
        /// </summary>
        public const string ITEM_STATUS_NEW = "2";
        /// <summary>
        /// 項目状態区分：継続
        /// </summary>
        public const string ITEM_STATUS_REP = "3";

        /// <summary>
        /// IN区で使うSQLのパラメータの数
        /// </summary>
        public const int LIMIT_SEARCH_IN = 100;

        /// <summary>
        /// 給与明細出力設定連携区分：明細
        /// </summary>
        public const string SHKY_SYNC_TYPE_MEISAI = "01";

        /// <summary>
        /// 給与明細出力設定連携区分：項目
        /// </summary>
        public const string SHKY_SYNC_TYPE_ITEM = "02";

        /// <summary>
        /// 給与明細出力設定連携区分：出力
        /// </summary>
        public const string SHKY_SYNC_TYPE_PRINT = "03";

        /// <summary>
        /// 給与明細出力設定連携ダミー値：万が一空になった時の式コード
        /// </summary>
        public const string SHKY_SYNC_DUMMY_YYYYMM = "000000";
        /// <summary>
        /// 給与明細出力設定連携ダミー値：万が一空になった時の式コード
        /// </summary>
        public const string SHKY_SYNC_DUMMY_TAIKEI = "0";
        /// <summary>
        /// 給与明細出力設定連携ダミー値：万が一空になった時の式コード
        /// </summary>
        public const string SHKY_SYNC_DUMMY_LISTID = "000000";
        /// <summary>
        /// 給与明細出力設定連携：APIとして受け取ることができる項目の最大値
        /// </summary>
        public const int SHKY_SYNC_ITEMNO_LIMIT = 33;
        /// <summary>
        /// 給与明細出力設定連携：項目の値が存在しない場合の値
        /// </summary>
        public const int SHKY_SYNC_ITEMNO_NONE = 99;

        /// <summary>
        /// 給与自動転記処理ステータスフラグ：待機中
        /// </summary>
        public const string DATA_CONV_STS_WAIT = "0";
        /// <summary>
        /// 給与自動転記処理ステータスフラグ：転記中
        /// </summary>
        public const string DATA_CONV_STS_EXPORT = "1";
        /// <summary>
        /// 給与自動転記処理ステータスフラグ：転記終了
        /// </summary>
        public const string DATA_CONV_STS_EXFIN = "2";
        /// <summary>
        /// 給与自動転記処理ステータスフラグ：取込中
        /// </summary>
        public const string DATA_CONV_STS_IMPORT = "3";
        /// <summary>
        /// 給与自動転記処理ステータスフラグ：正常終了
        /// </summary>
        public const string DATA_CONV_STS_FIN = "9";

        /// <summary>
        /// 給与自動転記処理エラーステータスフラグ：転記時エラー
        /// </summary>
        public const string DATA_CONV_STS_ERREX = "E";
        /// <summary>
        /// 給与自動転記処理エラーステータスフラグ：取込時エラー
        /// </summary>
        public const string DATA_CONV_STS_ERRIM = "I";
        /// <summary>
        /// 給与自動転記処理エラーステータスフラグ：未使用
        /// </summary>
        public const string DATA_CONV_STS_NONE = "Z";

        /// <summary>
        /// 勤怠項目区分ID「文字列」
        /// </summary>
        public const string KJN_FREE_FLD_ID_MOJI = "1";
        /// <summary>
        /// 勤怠項目区分ID「氏名」（未使用）
        /// </summary>
        public const string KJN_FREE_FLD_ID_NAME = "2";
        /// <summary>
        /// 勤怠項目区分ID「チェック」
        /// </summary>
        public const string KJN_FREE_FLD_ID_CHECK = "3";
    }
}
