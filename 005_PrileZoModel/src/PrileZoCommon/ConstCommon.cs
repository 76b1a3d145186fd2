namespace PrileZoCommon{
	/// <summary>
	/// Shared code values. Almost all of them are strings, so comparisons are textual; "01" and "1"
	/// are different values.
	/// </summary>
	public class ConstCommon{
		/// <summary>
		/// Eタロウ給与支給データ
		/// </summary>
		public const string NUMBERID_KYDATASET = "KY04";
		

		/// <summary>
		/// インタフェース組込み項目
		/// </summary>
		public const string ITEM_CLASS_KINTAI	= "1";
		/// <summary>
		/// The item class codes run 1 to 4, with 9 standing for any other class.
		/// </summary>
		public const string ITEM_CLASS_TANKA		= "2";
		public const string ITEM_CLASS_SHIKYU	= "3";
		public const string ITEM_CLASS_KOUJYO	= "4";
		public const string ITEM_CLASS_OTHER		= "9";
		/// <summary>
		/// 入力源泉
		/// </summary>
		public const string INPUT_ID_NONE			= "0";     //未設定
		/// <summary>
		/// The input source codes 0 to 6 line up one for one with the standard value source codes
		/// below, except that 1 and 2 differ in meaning.
		/// </summary>
		public const string INPUT_ID_STD			= "1";     //標準値
		public const string INPUT_ID_EVERY		= "2";     //毎回入力
		public const string INPUT_ID_PREV			= "3";     //前回値
		public const string INPUT_ID_CALC			= "4";     //計数一括取込
		public const string INPUT_ID_KJN			= "5";     //個人別給与項目(個人契約毎給与項目)
		public const string INPUT_ID_TAIKEI		= "6";     //体系グループ給与項目
		
		/// <summary>
		/// 項目標準値源泉
		/// </summary>
		public const string INPUT_STD_ID_NONE		= "0";     //未設定
		public const string INPUT_STD_ID_AUTO		= "1";     //自動計算
		public const string INPUT_STD_ID_INPUT	= "2";     //入力値
		public const string INPUT_STD_ID_PREV		= "3";     //前回値
		public const string INPUT_STD_ID_CALC		= "4";     //計数取込
		public const string INPUT_STD_ID_KJN		= "5";     //個人別給与項目(個人契約毎給与項目)
		public const string INPUT_STD_ID_TAIKEI	= "6";     //体系グループ給与項目
		
		/// <summary>
		/// 単位(勤怠系、単価系)
		/// </summary>
		public const string INPUT_UNIT_DAY		= "01";		//単位：日
		/// <summary>
		/// The unit codes are two-digit strings and must keep their leading zero.
		/// </summary>
		public const string INPUT_UNIT_HOUR		= "02";		//単位：時間
		public const string INPUT_UNIT_MIN		= "03";		//単位：日数
		public const string INPUT_UNIT_TIME		= "04";		//単位：時刻
		public const string INPUT_UNIT_CNT		= "05";		//単位：回数
		public const string INPUT_UNIT_YEN		= "06";		//単位：円
		public const string INPUT_UNIT_NONE		= "07";		//単位：なし(マスター用)
		
		/// <summary>
		/// 有効区分
		/// 0:無効
		/// 1:有効
		/// </summary>
		public const string	FLG_NO		= "0";
		/// <summary>
		/// The flag columns hold these text values; the queries in this program compare against the
		/// literals '1' and '0'.
		/// </summary>
		public const string	FLG_YES		= "1";
		
		/// <summary>
		/// 給与計算状態
		/// </summary>
		public const string KY_CALC_STS_NONE = "0";     //未計算：個人マスターから展開されたばかり状態(かつ、給与項目を一度も取得していない)
		/// <summary>
		/// WAIT and NONE carry the same description; only the code value tells them apart.
		/// </summary>
		public const string KY_CALC_STS_WAIT = "1";     //取込待機：個人マスターから展開されたばかり状態(かつ、給与項目を一度も取得していない)
		public const string KY_CALC_STS_CALC = "2";     //取込済：給与項目を一回取り込んだ状態
		
		/// <summary>
		/// 計算方法
		/// </summary>
		public const string	CALC_METHOD_STD		= "0";	//勤怠適用設定で設定した計算方法を適用
		public const string	CALC_METHOD_ZERO		= "1";	//過不足なく(機能項目を0に)計算する
		public const string	CALC_METHOD_DAILY		= "2";	//日割計算する
		
		/// <summary>
		/// 変動区分 (体系グループ給与項目参照)
		/// </summary>
		public const string PAY_CHANGE_ID_NONE		= "0";     //固定
		/// <summary>
		/// The change type codes are referenced from the structure group pay items.
		/// </summary>
		public const string PAY_CHANGE_ID_UP		= "1";     //分析対象
		public const string PAY_CHANGE_ID_DOWN	= "2";     //分析対象外
		public const string PAY_CHANGE_ID_REP		= "3";     //代替
		
		/// <summary>
		/// 加減区分  (体系グループ給与項目参照)
		/// </summary>
		public const string ADD_ID_NONE			= "0";     //なし(表示しない)
		public const string ADD_ID_PLUS			= "1";     //加算
		public const string ADD_ID_MINUS			= "2";     //減算
		
		/// <summary>
		/// 課税区分  (体系グループ給与項目参照)
		/// </summary>
		public const string TAXATION_ID_NO		= "0";     //非課税
		/// <summary>
		/// Every code other than 1 denotes a non-taxable kind; 2 to 5 only name the reason.
		/// </summary>
		public const string TAXATION_ID_YES		= "1";     //課税
		public const string TAXATION_ID_COMMUTE	= "2";     //通勤手当(非課税)
		public const string TAXATION_ID_DUTY		= "3";     //職務手当等(非課税)
		public const string TAXATION_ID_MEAL		= "4";     //食事関係手当(非課税)
		public const string TAXATION_ID_DIPLOMAT	= "5";     //海外勤務手当(非課税)
		/// <summary>
		/// 所定区分
		/// </summary>
		public const string SYOTEI_ID_YEAR		= "1";     //年度固定
		public const string SYOTEI_ID_MONTH		= "2";     //月集計
		public const string SYOTEI_ID_KJN		= "3";     //個人別給与項目(個人契約毎給与項目)
		/// <summary>
		/// 給与表区分
		/// </summary>
		public const string KYUYO_ID_MONTH		= "1";     //月給
		public const string KYUYO_ID_DAYMONTH	= "2";     //日月給
		public const string KYUYO_ID_DAY			= "3";     //日給
		public const string KYUYO_ID_TIME		= "4";     //時間給
		public const string KYUYO_ID_ETC			= "5";     //その他(月額請求等)
		
		/// <summary>
		/// 月給端数区分 (体系グループ給与項目参照)
		/// </summary>
		public const string ROUND_ID_UP			= "1";     //切り上げ
		/// <summary>
		/// The rounding codes start at 1, so there is no code for "not set".
		/// </summary>
		public const string ROUND_ID_OFF			= "2";     //四捨五入
		public const string ROUND_ID_DOWN		= "3";     //切り捨て
		/// <summary>
		/// 項目取得方法
		/// </summary>
		public const string ITEM_GET_ID_TYPE		= "1";	//基礎項目(種別)をもとに算出
		public const string ITEM_GET_ID_SET		= "2";	//固定額設定をそのままセット
		/// <summary>
		/// 基準算出区分
		/// </summary>
		public const string EXTRA_BASIC_ID_TIME	= "1";     //時間単価
		public const string EXTRA_BASIC_ID_DAY	= "2";     //日単価
		public const string EXTRA_BASIC_ID_MONTH	= "3";     //月単価
		public const string EXTRA_BASIC_ID_KYUYO	= "4";     //給与額
		/// <summary>
		/// 欠遅基準区分
		/// </summary>
		public const string UNJOB_BASIC_ID_NONE		= "0";     //基準額未設定
		public const string UNJOB_BASIC_ID_FULL		= "1";     //フル勤務した場合の金額
		public const string UNJOB_BASIC_ID_ABSENCE	= "2";     //欠遅単価(欠勤1日あたりの金額)
		public const string UNJOB_BASIC_ID_LATEEARLY	= "3";     //欠遅単価(遅刻早退1回あたりの金額)
		/// <summary>
		/// 欠遅単価区分
		/// </summary>
		public const string ABSENCE_PRICE_ID_TIME		= "0";     //時間単価
		public const string ABSENCE_PRICE_ID_DAY		= "1";     //日単価
		/// <summary>
		/// 単価区分の旧給与時給使用区分・日給使用区分
		/// </summary>
		public const string BASIC_PRICE_USE_ID_OUT		= "0";     //内時
		public const string BASIC_PRICE_USE_ID_NIGHT	= "1";     //夜時
		/// <summary>
		/// 日割方法
		/// </summary>
		public const string DAILY_METHOD_SYOTEI 		= "1";     //所定日数
		public const string DAILY_METHOD_AVG   			= "2";     //暦日数
		public const string DAILY_METHOD_CAL   			= "3";     //指定暦日数
		/// <summary>
		/// 項目入力状態 給与項目・給与データ項目参照
		/// </summary>
		public const string ITEM_STATUS_NONE			= "0";     //未設定
		public const string ITEM_STATUS_INIT			= "1";     //給与設定を押したとき
		public const string ITEM_STATUS_NEW			= "2";     //給与計算を押して取り込んだもの
		public const string ITEM_STATUS_REP			= "3";     //手入力による上書き
		

		/// <summary>
		/// Eタロウ207の検索条件範囲
		/// </summary>
		public const int LIMIT_SEARCH_IN = 100;

		/// <summary>
		/// 処理区分 00:すべて 01: 給与明細 02:項目名称 03:印刷のみ
		/// </summary>
		public const string SHKY_SYNC_TYPE_MEISAI="01";
		/// <summary>
		/// The processing type is a two-digit string. "00" (all) appears only in the summary and
		/// has no constant.
		/// </summary>
		public const string SHKY_SYNC_TYPE_ITEM="02";
		public const string SHKY_SYNC_TYPE_PRINT="03";
		
		//ダミー支給月度
		public const string SHKY_SYNC_DUMMY_YYYYMM="000000";
		
		//ダミ体系グループー
		public const string SHKY_SYNC_DUMMY_TAIKEI="0";
		
		//ダミリストID
		public const string SHKY_SYNC_DUMMY_LISTID="000000";
		
		//連携する旧システム項目番号の上限値：以下の設定値33は、給与セットで使用可能な項目数と同数である
		public const int SHKY_SYNC_ITEMNO_LIMIT=33;		//連携できる最大上限値
		
		//未設定は連携しない
		public const int SHKY_SYNC_ITEMNO_NONE=99;
		
		
		/// <summary>
		/// 作成情報
		/// </summary>
		public const string PAY_DATA_CREATE_ID_ADD="新規";   //支給データが存在しない場合
		/// <summary>
		/// These display strings are the stored values, so changing the text breaks matching
		/// against existing data.
		/// </summary>
		public const string PAY_DATA_CREATE_ID_REP="上書き"; //支給データが既に存在しており、給与計算により上書きされた場合
		
		/// <summary>
		/// 前回との差異
		/// </summary>
		public const string PAY_DATA_CREATE_DIFF_ID_NONE="未計算";
		public const string PAY_DATA_CREATE_DIFF_ID_MATCH="一致";
		public const string PAY_DATA_CREATE_DIFF_ID_MISMATCH="不一致";
	}
}
