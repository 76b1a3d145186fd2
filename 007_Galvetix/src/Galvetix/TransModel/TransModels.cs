// Models of the transfer that 007 names but does not carry: members as the transfer's readers, exports and
// controllers use them (see shared/notes/part-007-appendix.txt), types as the tables' other models give them.
namespace Galvetix.TransModel
{
    /// <summary>
    /// Carries CustomerId, 事業所SEQ, 体系グループSEQ, 個人SEQ and 支給月度 together with many values whose names
    /// recur in KjnMasterModel, KjnSyahoInfoModel, KjnInTaxInfoModel and KyDataSetModel. Like every
    /// class in this file, it declares no constructor and only auto-properties. That satisfies the
    /// new() constraint of TransBaseController&lt;TModel&gt; and lets GetModelList fill it by
    /// matching column names to property names. Properties without a matching column keep null, 0
    /// or DateTime.MinValue.
    /// </summary>
    public class KyDataCalcBasisModel
    {
        public string CustomerId { get; set; }
        public int 一日所定労働時間 { get; set; }
        public int 七十歳以上相当額 { get; set; }
        public string 七十歳以上被用者区分 { get; set; }
        /// <summary>
        /// The …対象有無 and …控除有無 flags are strings, so GetModelList never turns them into bool. Only
        /// a bool property would take the NsConvert.toBool branch, and no class in this file
        /// declares one.
        /// </summary>
        public string 不就労対象有無 { get; set; }
        public string 事業場コード { get; set; }
        public int 事業所SEQ { get; set; }
        public string 二以上勤務区分 { get; set; }
        /// <summary>
        /// The 二以上勤務 amounts are int, split into 報酬月額 (他社, 自社現物, 自社賃金) and 指定金額 (介護, 健保, 厚年). Each
        /// is filled from its own column, and none is totalled here.
        /// </summary>
        public int 二以上勤務報酬月額_他社 { get; set; }
        public int 二以上勤務報酬月額_自社現物 { get; set; }
        public int 二以上勤務報酬月額_自社賃金 { get; set; }
        public int 二以上勤務指定金額_介護 { get; set; }
        public int 二以上勤務指定金額_健保 { get; set; }
        public int 二以上勤務指定金額_厚年 { get; set; }
        public string 二以上勤務選択事業所区分 { get; set; }
        public string 介護保険料区分 { get; set; }
        public int 介護指定金額_事業主 { get; set; }
        public int 介護指定金額_従業員 { get; set; }
        public string 介護控除有無 { get; set; }
        public string 住宅手当対象有無 { get; set; }
        public string 住居コード { get; set; }
        public string 住居名称 { get; set; }
        public int 住民税月割額 { get; set; }
        public int 住民税端数月控除額 { get; set; }
        public int 住民税通常月控除額 { get; set; }
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// The audit times are DateTime, so GetModelList converts them with Convert.ChangeType
        /// rather than NsConvert. A value that cannot be converted throws and stops the whole list,
        /// while a NULL leaves DateTime.MinValue.
        /// </summary>
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 個人労働時間自動計算有無 { get; set; }
        public string 健保保険料区分 { get; set; }
        public string 健保加入区分 { get; set; }
        public int 健保指定金額_事業主 { get; set; }
        public int 健保指定金額_従業員 { get; set; }
        public string 健保控除有無 { get; set; }
        /// <summary>
        /// 健保標準報酬月額 and 健保等級 are separate ints, as are the 厚年 pair below. The class does not derive
        /// a 等級 from a 報酬月額.
        /// </summary>
        public int 健保標準報酬月額 { get; set; }
        public int 健保等級 { get; set; }
        /// <summary>
        /// 入社日, 生年月日 and 退職日 are non-nullable DateTime. A NULL 退職日 column therefore reads back as
        /// DateTime.MinValue, not null, and code that tests for an absent date has to compare
        /// against that value.
        /// </summary>
        public DateTime 入社日 { get; set; }
        public int 処理コード { get; set; }
        public string 労働時間自動計算有無 { get; set; }
        public string 労災保険労働者区分 { get; set; }
        /// <summary>
        /// 労災保険料率, 所得税定率 and the 雇保料率 pair are decimal and take the NsConvert.toDecimal branch, so
        /// fractional rates are kept. The money amounts in this class are int and take
        /// NsConvert.toInt.
        /// </summary>
        public decimal 労災保険料率 { get; set; }
        public string 労災業種 { get; set; }
        public string 厚年保険料区分 { get; set; }
        public string 厚年加入区分 { get; set; }
        public int 厚年指定金額_事業主 { get; set; }
        public int 厚年指定金額_従業員 { get; set; }
        public string 厚年控除有無 { get; set; }
        public int 厚年標準報酬月額 { get; set; }
        public int 厚年等級 { get; set; }
        public int 基本給 { get; set; }
        public string 基金保険料区分 { get; set; }
        public int 基金指定金額_事業主 { get; set; }
        public int 基金指定金額_従業員 { get; set; }
        public int 家族手当その他 { get; set; }
        public int 家族手当人数 { get; set; }
        public int 家族手当子供 { get; set; }
        public string 家族手当対象有無 { get; set; }
        public string 家族手当配偶者有無 { get; set; }
        public string 宿日直手当対象有無 { get; set; }
        /// <summary>
        /// 年平均所定労働日数 is decimal but 年平均所定労働時間 is int, the same split as 月所定労働日数 and 月所定労働時間数
        /// further down. A day count such as 20.5 is kept, while an hour count goes through
        /// NsConvert.toInt.
        /// </summary>
        public decimal 年平均所定労働日数 { get; set; }
        public int 年平均所定労働時間 { get; set; }
        public int 年齢 { get; set; }
        public int 当月所定労働日数 { get; set; }
        public int 当月所定労働時間 { get; set; }
        public int 当月暦日数 { get; set; }
        public string 役職コード { get; set; }
        public string 役職名称 { get; set; }
        public string 所定区分 { get; set; }
        public string 所得税区分 { get; set; }
        public decimal 所得税定率 { get; set; }
        public string 所得税定率端数処理区分 { get; set; }
        public string 所得税定率計算方法 { get; set; }
        public int 所得税定額 { get; set; }
        /// <summary>
        /// 支給月度 is a string here, as in KyDataSetModel, KyDataModel and the four value models, so
        /// it is filled through NsConvert.toString whatever the column type is.
        /// </summary>
        public string 支給月度 { get; set; }
        public string 日割り計算方法 { get; set; }
        public decimal 日割り計算日数 { get; set; }
        public int 日所定労働時間数 { get; set; }
        public string 時間外対象有無 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public decimal 月所定労働日数 { get; set; }
        public int 月所定労働時間数 { get; set; }
        public DateTime 生年月日 { get; set; }
        public string 短時間労働者区分 { get; set; }
        public string 社保2ヶ月対象有無 { get; set; }
        public string 社保2ヶ月控除有無 { get; set; }
        public int 税法上扶養人数 { get; set; }
        public string 精皆勤対象有無 { get; set; }
        public string 給与区分 { get; set; }
        public string 給与計算対象有無 { get; set; }
        public string 職位対象有無 { get; set; }
        public string 資格コード { get; set; }
        public string 資格名称 { get; set; }
        public string 資格対象有無 { get; set; }
        public DateTime 退職日 { get; set; }
        public string 退職者フラグ { get; set; }
        public string 通勤手当減額区分 { get; set; }
        public string 部門コード { get; set; }
        public int 部門内連番 { get; set; }
        public string 部門名称 { get; set; }
        public string 配偶者控除区分 { get; set; }
        public string 雇保保険料区分 { get; set; }
        public int 雇保保険料指定額 { get; set; }
        public string 雇保区分 { get; set; }
        public decimal 雇保料率_事業主 { get; set; }
        public decimal 雇保料率_従業員 { get; set; }
        public string 雇保被保険者区分 { get; set; }
        public string 雇用形態 { get; set; }
        public string 雇用控除有無 { get; set; }
        public string 食事手当対象有無 { get; set; }
    }

    /// <summary>
    /// The names match the 給与データ設定 columns that KyDataItemController.Transfer joins on (CustomerId,
    /// 事業所SEQ, 体系グループSEQ) and copies (支給月度, 給与設定SEQ). KyDataSetBaseController fixes TModel to this
    /// type, so its GetModelList returns these objects.
    /// </summary>
    public class KyDataSetModel
    {
        public string CustomerId { get; set; }
        public string パターン名称 { get; set; }
        public int 事業所SEQ { get; set; }
        public string 事業所健保適用区分 { get; set; }
        public string 事業所厚年適用区分 { get; set; }
        public string 介護保険料調整方法 { get; set; }
        /// <summary>
        /// Each rate is split into _事業主 and _従業員 decimal properties. Nothing in the class derives
        /// one from the other or sums them; each is read from its own column.
        /// </summary>
        public decimal 介護料率_事業主 { get; set; }
        public decimal 介護料率_従業員 { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 保険者区分 { get; set; }
        public string 保険者名称 { get; set; }
        public string 健保入力区分 { get; set; }
        public decimal 健保基本料率_事業主 { get; set; }
        public decimal 健保基本料率_従業員 { get; set; }
        public int 健保料切上額 { get; set; }
        public decimal 健保料率_事業主 { get; set; }
        public decimal 健保料率_従業員 { get; set; }
        public decimal 健保特定料率_事業主 { get; set; }
        public decimal 健保特定料率_従業員 { get; set; }
        public string 健保端数処理区分 { get; set; }
        public string 健保端数処理法令区分 { get; set; }
        public decimal 健保調整率_事業主 { get; set; }
        public decimal 健保調整率_従業員 { get; set; }
        public string 健組調整保険料調整方法 { get; set; }
        public string 労保端数処理区分 { get; set; }
        /// <summary>
        /// 労働時間自動計算1–4 are four string slots beside the separate 労働時間自動計算有無 flag, and each is
        /// filled independently.
        /// </summary>
        public string 労働時間自動計算1 { get; set; }
        public string 労働時間自動計算2 { get; set; }
        public string 労働時間自動計算3 { get; set; }
        public string 労働時間自動計算4 { get; set; }
        public string 労働時間自動計算有無 { get; set; }
        public string 単価計算精度変更有無 { get; set; }
        public int 厚年料切上額 { get; set; }
        public decimal 厚年料率_事業主 { get; set; }
        public decimal 厚年料率_従業員 { get; set; }
        public string 厚年端数処理区分 { get; set; }
        public string 厚年端数処理法令区分 { get; set; }
        public string 厚生年金設定区分 { get; set; }
        /// <summary>
        /// The 基金 values come as 掛金 and 料率, each split by 男/女 and by 事業主/従業員, plus 65以上 and 免除
        /// variants. All are decimal.
        /// </summary>
        public decimal 基金65以上掛金_事業主 { get; set; }
        public decimal 基金65以上掛金_従業員 { get; set; }
        public string 基金65歳以上設定区分 { get; set; }
        public decimal 基金免除料率_事業主 { get; set; }
        public decimal 基金免除料率_従業員 { get; set; }
        public string 基金厚年料率設定区分 { get; set; }
        public string 基金団体名称 { get; set; }
        public decimal 基金女掛金_事業主 { get; set; }
        public decimal 基金女掛金_従業員 { get; set; }
        public decimal 基金女料率_事業主 { get; set; }
        public decimal 基金女料率_従業員 { get; set; }
        public decimal 基金男掛金_事業主 { get; set; }
        public decimal 基金男掛金_従業員 { get; set; }
        public decimal 基金男料率_事業主 { get; set; }
        public decimal 基金男料率_従業員 { get; set; }
        public decimal 子育拠出金_事業主 { get; set; }
        public decimal 子育拠出金_従業員 { get; set; }
        public string 完了フラグ { get; set; }
        public DateTime 完了日時 { get; set; }
        public string 完了者ID { get; set; }
        public string 所得税計算区分 { get; set; }
        /// <summary>
        /// The four 適用開始日 values (扶養人数, 源泉徴収税額, 雇用料率, 非課税限度額) are strings. 支払日, 締切日, 開始日 and 社保適用月
        /// are DateTime. The first group therefore arrives as NsConvert.toString text, and the
        /// second through Convert.ChangeType.
        /// </summary>
        public string 扶養人数適用開始日 { get; set; }
        public DateTime 支払日 { get; set; }
        public string 支給月度 { get; set; }
        public string 時間計算精度変更有無 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 欠勤遅刻等単価ゼロ有無 { get; set; }
        public string 欠勤遅早単価計算方法 { get; set; }
        public string 残業休出等単価ゼロ有無 { get; set; }
        public string 源泉徴収税額適用開始日 { get; set; }
        public string 源泉所得税非計算有無 { get; set; }
        public string 社保控除月区分 { get; set; }
        public DateTime 社保適用月 { get; set; }
        public int 給与設定SEQ { get; set; }
        public DateTime 締切日 { get; set; }
        public DateTime 開始日 { get; set; }
        public string 雇用料率適用開始日 { get; set; }
        public string 非課税限度額適用開始日 { get; set; }
    }

    /// <summary>
    /// Keyed by CustomerId, 事業所SEQ and 個人SEQ, with 個人コード as a separate string. Every …SEQ here
    /// (事業場, 住居, 体系グループ, 役職, 所定労働, 資格, 部門) is int and goes through NsConvert.toInt, while codes
    /// such as 都道府県コード and 市町村コード are strings.
    /// </summary>
    public class KjnMasterModel
    {
        public string CustomerId { get; set; }
        /// <summary>
        /// Zero個人SEQ and Zero同期区分 are independent of 個人SEQ and are filled only from columns with
        /// those names.
        /// </summary>
        public int Zero個人SEQ { get; set; }
        public string Zero同期区分 { get; set; }
        public string カナ名 { get; set; }
        public string カナ姓 { get; set; }
        public string ミドルカナ名 { get; set; }
        public string ミドル名 { get; set; }
        public string メールアドレス { get; set; }
        public int 事業場SEQ { get; set; }
        public int 事業所SEQ { get; set; }
        public int 住居SEQ { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public string 住所カナ1 { get; set; }
        public string 住所カナ2 { get; set; }
        public string 住所カナ3 { get; set; }
        /// <summary>
        /// The 住民票 address set mirrors 住所1–3, 住所カナ1–3, 郵便番号 and 都道府県コード field for field and is
        /// filled from its own columns. 現住所別有無 is a separate string.
        /// </summary>
        public string 住民票住所1 { get; set; }
        public string 住民票住所2 { get; set; }
        public string 住民票住所3 { get; set; }
        public string 住民票住所カナ1 { get; set; }
        public string 住民票住所カナ2 { get; set; }
        public string 住民票住所カナ3 { get; set; }
        public string 住民票郵便番号 { get; set; }
        public string 住民票都道府県コード { get; set; }
        /// <summary>
        /// The 住民税 numbers and codes are strings, so even all-digit values pass through
        /// NsConvert.toString, not a numeric conversion.
        /// </summary>
        public string 住民税個人番号 { get; set; }
        public string 住民税受給者番号 { get; set; }
        public string 住民税指定番号 { get; set; }
        public string 住民税納付先コード { get; set; }
        public string 住民税納付先適用月度 { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 個人コード { get; set; }
        public string 備考 { get; set; }
        /// <summary>
        /// 処理コード is int here and in KyDataCalcBasisModel but string in JgyMasterBaseModel. The same
        /// column name is therefore converted by NsConvert.toInt for these models and by
        /// NsConvert.toString for that one.
        /// </summary>
        public int 処理コード { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 勤怠システム個人キー { get; set; }
        public DateTime 厚生年金最初取得日 { get; set; }
        public string 名 { get; set; }
        public string 外国籍者有無 { get; set; }
        public string 姓 { get; set; }
        public string 市町村コード { get; set; }
        public int 役職SEQ { get; set; }
        public string 性別 { get; set; }
        public int 所定労働SEQ { get; set; }
        public string 所定区分 { get; set; }
        public int 日所定労働時間数 { get; set; }
        public string 旧カナ名 { get; set; }
        public string 旧カナ姓 { get; set; }
        public string 旧名 { get; set; }
        public string 旧姓 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        /// <summary>
        /// 月所定労働日数 is decimal, while 月所定労働時間数 and 日所定労働時間数 are int. KyDataCalcBasisModel and
        /// KjnReEmplHistModel give them the same types, so a row mapped into any of the three keeps
        /// the same precision.
        /// </summary>
        public decimal 月所定労働日数 { get; set; }
        public int 月所定労働時間数 { get; set; }
        public string 現住所別有無 { get; set; }
        public DateTime 生年月日 { get; set; }
        public string 被扶養者有無 { get; set; }
        public int 資格SEQ { get; set; }
        public int 部門SEQ { get; set; }
        public int 部門内連番 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 配偶者有無 { get; set; }
        public string 電話番号 { get; set; }
        public string ＦＤ名 { get; set; }
        public string ＦＤ姓 { get; set; }
    }

    /// <summary>
    /// Has every 給与項目 column that KyDataItemController.Transfer copies into 給与データ項目, plus the
    /// columns that statement filters on or leaves behind. The copy happens in SQL, so this model
    /// never passes through Transfer. It is returned by KyItemBaseController's GetModelList.
    /// </summary>
    public class KyItemModel
    {
        public string CustomerId { get; set; }
        public string まるめ方法 { get; set; }
        public string まるめ時期 { get; set; }
        public string 不就労基礎 { get; set; }
        public int 並び順 { get; set; }
        public int 事業所SEQ { get; set; }
        public string 介護保険料加算区分 { get; set; }
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// Transfer does not copy the 作成日時/更新日時 pair or the ID columns from 給与項目. It writes the
        /// parameter values taken from KyDataItemModel instead.
        /// </summary>
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 入力区分 { get; set; }
        public string 入力単位 { get; set; }
        /// <summary>
        /// 入力順 is not in Transfer's column list, so it does not reach 給与データ項目.
        /// </summary>
        public int 入力順 { get; set; }
        /// <summary>
        /// Transfer keeps only rows with 削除フラグ '0' and 有効フラグ '1'. Both are strings here, matching
        /// those text literals in the SQL.
        /// </summary>
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 割増基礎区分 { get; set; }
        /// <summary>
        /// 割増率 is int in this model, but Transfer copies A.割増率 inside SQL. The stored value
        /// therefore follows the database column types, not this property.
        /// </summary>
        public int 割増率 { get; set; }
        public string 加算区分 { get; set; }
        public string 労保算定基礎 { get; set; }
        public string 印字有無 { get; set; }
        public string 固定的賃金区分 { get; set; }
        public string 基礎単価使用区分 { get; set; }
        public int 小数部桁数 { get; set; }
        public string 小数非課税区分 { get; set; }
        public string 属性変更可否 { get; set; }
        public string 手当消費税区分 { get; set; }
        public int 整数部桁数 { get; set; }
        public string 日割り計算有無 { get; set; }
        /// <summary>
        /// The 旧システム fields, together with 削除日時 and 削除者ID, are also absent from Transfer's column
        /// list.
        /// </summary>
        public int 旧システムデータ1 { get; set; }
        public int 旧システムデータ2 { get; set; }
        public string 旧システムデータ3 { get; set; }
        public string 旧システムデータ4 { get; set; }
        public int 旧システム計算式数 { get; set; }
        public string 旧システム項目タイプ { get; set; }
        public string 旧システム項目分類 { get; set; }
        public int 旧システム項目番号 { get; set; }
        public string 時間外基礎 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 有休加算区分 { get; set; }
        public string 有休加算対象区分 { get; set; }
        public string 有効フラグ { get; set; }
        public string 標準入力区分 { get; set; }
        public string 欠勤控除単価区分 { get; set; }
        public string 社保算定基礎 { get; set; }
        public string 課税区分 { get; set; }
        public string 通勤手当減額区分 { get; set; }
        public int 項目SEQ { get; set; }
        public string 項目セットID { get; set; }
        /// <summary>
        /// 項目セット連番 is int here and again in KyItemBasicModel, where it is added on top of
        /// KyItemBasicBaseModel.
        /// </summary>
        public int 項目セット連番 { get; set; }
        public string 項目タイプ { get; set; }
        public string 項目分類 { get; set; }
        public string 項目名称 { get; set; }
        public string 項目名称1 { get; set; }
        public string 項目名称2 { get; set; }
        public string 項目名称3 { get; set; }
        public string 項目名称4 { get; set; }
    }

    /// <summary>
    /// 代表者生年月日 is DateTime, while 事業開始年月日 is a string. On a NULL column the first keeps
    /// DateTime.MinValue and the second keeps null.
    /// </summary>
    public class JgyMasterBaseModel
    {
        public string CustomerId { get; set; }
        public string FAX番号 { get; set; }
        public string Zeroシステム連携区分 { get; set; }
        public int Zero事業所SEQ { get; set; }
        public string Zero同期区分 { get; set; }
        public string メモ { get; set; }
        public string 事業形態区分 { get; set; }
        public int 事業所SEQ { get; set; }
        public string 事業所カナ名 { get; set; }
        public string 事業所カナ略称 { get; set; }
        public string 事業所コード { get; set; }
        public string 事業所名称 { get; set; }
        public string 事業所略称 { get; set; }
        public string 事業開始年月日 { get; set; }
        public string 代表者FAX番号 { get; set; }
        public string 代表者カナ名 { get; set; }
        public string 代表者メールアドレス { get; set; }
        /// <summary>
        /// Each 代表者住所1–3 has a twin with カナ as a suffix (代表者住所1カナ), whereas the office address puts
        /// カナ in the middle (住所カナ1). A column is matched only when its name uses the same order.
        /// </summary>
        public string 代表者住所1 { get; set; }
        public string 代表者住所1カナ { get; set; }
        public string 代表者住所2 { get; set; }
        public string 代表者住所2カナ { get; set; }
        public string 代表者住所3 { get; set; }
        public string 代表者住所3カナ { get; set; }
        public string 代表者携帯電話番号 { get; set; }
        public string 代表者氏名 { get; set; }
        public DateTime 代表者生年月日 { get; set; }
        public string 代表者職名 { get; set; }
        public string 代表者郵便番号 { get; set; }
        public string 代表者都道府県コード { get; set; }
        public string 代表者電話番号 { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public string 住所カナ1 { get; set; }
        public string 住所カナ2 { get; set; }
        public string 住所カナ3 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        /// <summary>
        /// 処理コード is a string here; see KjnMasterModel for the int version.
        /// </summary>
        public string 処理コード { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 地区コード { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 決算月 { get; set; }
        public string 法人番号 { get; set; }
        public string 産業分類コード { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 電話番号 { get; set; }
    }

    public class KyDataModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 個人コード { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        /// <summary>
        /// The totals from 労保算定除外 through 非課税額合計 are long and take GetModelList's NsConvert.toLong
        /// branch, unlike the int amounts in KyDataCalcBasisModel.
        /// </summary>
        public long 労保算定除外 { get; set; }
        public long 労保算定額合計 { get; set; }
        public string 名 { get; set; }
        public long 固定的賃金合計 { get; set; }
        public string 固定的賃金変動区分 { get; set; }
        public decimal 固定的賃金変動差異 { get; set; }
        public string 姓 { get; set; }
        public long 差引支給額 { get; set; }
        public long 控除額合計 { get; set; }
        public DateTime 支払日 { get; set; }
        public string 支給月度 { get; set; }
        public long 支給額合計 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        /// <summary>
        /// 有給休暇日数 is decimal and 有給休暇時間数 is int, the same day and hour split used elsewhere.
        /// </summary>
        public decimal 有給休暇日数 { get; set; }
        public int 有給休暇時間数 { get; set; }
        public long 社会保険料合計 { get; set; }
        public long 社保控除後計 { get; set; }
        public long 社保算定除外 { get; set; }
        public long 社保算定額合計 { get; set; }
        /// <summary>
        /// 給与支払方法1–5 and 給与支払額1–5 are five numbered pairs that the class does not link, so a
        /// consumer pairs them by suffix. 差引支給額 is likewise a stored value and is not computed here
        /// from 支給額合計 and 控除額合計.
        /// </summary>
        public string 給与支払方法1 { get; set; }
        public string 給与支払方法2 { get; set; }
        public string 給与支払方法3 { get; set; }
        public string 給与支払方法4 { get; set; }
        public string 給与支払方法5 { get; set; }
        public long 給与支払額1 { get; set; }
        public long 給与支払額2 { get; set; }
        public long 給与支払額3 { get; set; }
        public long 給与支払額4 { get; set; }
        public long 給与支払額5 { get; set; }
        public string 給与計算方法 { get; set; }
        public string 給与計算状況 { get; set; }
        public int 給与設定SEQ { get; set; }
        public DateTime 締切日 { get; set; }
        public long 課税額合計 { get; set; }
        /// <summary>
        /// 賃金データ作成フラグ, 賃金データ作成日時 and 賃金データ作成者ID are separate from the 作成日時/作成者ID audit pair and are
        /// filled from their own columns.
        /// </summary>
        public string 賃金データ作成フラグ { get; set; }
        public DateTime 賃金データ作成日時 { get; set; }
        public string 賃金データ作成者ID { get; set; }
        public DateTime 開始日 { get; set; }
        public long 非課税額合計 { get; set; }
    }

    /// <summary>
    /// Keyed by CustomerId, 事業所SEQ and 事業所労保SEQ, with 事業所労保コード as text. 労保番号1–4 and 雇保事業所番号1–3 are
    /// split strings held in order. The 労保関係 dates are DateTime.
    /// </summary>
    public class JgyRouhoMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public int 事務組合銀行SEQ { get; set; }
        public string 事業分類コード { get; set; }
        public int 事業場SEQ { get; set; }
        public int 事業所SEQ { get; set; }
        public int 事業所労保SEQ { get; set; }
        public string 事業所労保コード { get; set; }
        public string 事業概要 { get; set; }
        public string 事業種類コード { get; set; }
        public string 事業種類細目コード { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 労保保険料支払区分 { get; set; }
        public string 労保担当者氏名 { get; set; }
        public string 労保末尾番号 { get; set; }
        public string 労保枝番号 { get; set; }
        public string 労保番号1 { get; set; }
        public string 労保番号2 { get; set; }
        public string 労保番号3 { get; set; }
        public string 労保番号4 { get; set; }
        public string 労保関係成立区分 { get; set; }
        public DateTime 労保関係成立年月日 { get; set; }
        public DateTime 労保関係消滅年月日 { get; set; }
        public string 労保関係消滅理由 { get; set; }
        public string 労保関係計算区分 { get; set; }
        public string 労保関係適用区分 { get; set; }
        public string 労働保険名称 { get; set; }
        public int 取引銀行SEQ { get; set; }
        public string 安定所コード { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 監督署コード { get; set; }
        public string 雇保事業所番号1 { get; set; }
        public string 雇保事業所番号2 { get; set; }
        public string 雇保事業所番号3 { get; set; }
        public string 雇保区分 { get; set; }
    }

    /// <summary>
    /// Each family row is addressed by 個人SEQ plus 家族SEQ within a 事業所SEQ. Zero家族SEQ and 旧システム連番 are
    /// extra ints, filled only from columns with those names.
    /// </summary>
    public class KjnFamilyInfoBaseModel
    {
        public string CustomerId { get; set; }
        public string Zero同期区分 { get; set; }
        public int Zero家族SEQ { get; set; }
        public string カナ名 { get; set; }
        public string カナ姓 { get; set; }
        public int 事業所SEQ { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public string 住所カナ1 { get; set; }
        public string 住所カナ2 { get; set; }
        public string 住所カナ3 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 備考 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 名 { get; set; }
        public string 外国籍者有無 { get; set; }
        public string 姓 { get; set; }
        public int 家族SEQ { get; set; }
        public string 家族コード { get; set; }
        public string 家族区分 { get; set; }
        public string 家族手当区分 { get; set; }
        public string 居住区分 { get; set; }
        public string 性別 { get; set; }
        public string 所得区分 { get; set; }
        public int 旧システム連番 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        /// <summary>
        /// 生年月日 is DateTime here. In KjnFamilySyahoInfoModel and KjnFamilyInTaxInfoBaseModel every
        /// business date is a string instead.
        /// </summary>
        public DateTime 生年月日 { get; set; }
        public string 続柄コード { get; set; }
        public string 続柄名称 { get; set; }
        public string 続柄名称_源泉徴収票用 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 配偶者区分 { get; set; }
        public string 電話番号 { get; set; }
    }

    /// <summary>
    /// Every business date here (厚年資格喪失年月日, the 海外特例 dates, 適用開始日, 適用終了日) is a string, and only the
    /// audit times are DateTime. These dates reach the model as NsConvert.toString text and need
    /// parsing before any date arithmetic.
    /// </summary>
    public class KjnFamilySyahoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 厚年資格喪失年月日 { get; set; }
        public int 収入額 { get; set; }
        public string 国内協力者住所1 { get; set; }
        public string 国内協力者住所2 { get; set; }
        public string 国内協力者住所3 { get; set; }
        public string 国内協力者区分 { get; set; }
        public string 国内協力者氏名 { get; set; }
        public string 国内協力者続柄 { get; set; }
        public string 国内協力者郵便番号 { get; set; }
        public string 国内協力者電話番号 { get; set; }
        public string 国内協力者電話番号区分 { get; set; }
        public string 基礎年金番号1 { get; set; }
        public string 基礎年金番号2 { get; set; }
        public int 家族SEQ { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 海外特例区分 { get; set; }
        public string 海外特例該当日 { get; set; }
        public string 海外特例該当理由 { get; set; }
        public string 海外特例該当理由_その他 { get; set; }
        public string 海外特例非該当日 { get; set; }
        public string 海外特例非該当理由 { get; set; }
        public string 海外特例非該当理由_その他 { get; set; }
        public string 海外特例非該当転入日 { get; set; }
        public string 被扶養者該当事由 { get; set; }
        public string 被扶養者該当事由_その他 { get; set; }
        public string 被扶養者該当有無 { get; set; }
        public string 被扶養者非該当事由 { get; set; }
        public string 被扶養者非該当事由_その他 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    /// <summary>
    /// Keyed by 個人SEQ like the other personal models, plus 事業所労保SEQ. 被保険者番号1–3 are separate
    /// strings. The 雇保取得時 and 雇保喪失時 groups hold their own values and are not derived from current
    /// fields such as 雇保職種.
    /// </summary>
    public class KjnKohoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 事業所労保SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 取得被保険者種類 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 管轄区分 { get; set; }
        public string 被保険者番号1 { get; set; }
        public string 被保険者番号2 { get; set; }
        public string 被保険者番号3 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
        public string 雇保区分 { get; set; }
        public string 雇保取得時_契約更新有無 { get; set; }
        public string 雇保取得時_就職経路 { get; set; }
        /// <summary>
        /// 所定労働時 and 所定労働分 are two separate ints in both the 取得時 and 喪失時 groups, and nothing
        /// combines them.
        /// </summary>
        public int 雇保取得時_所定労働分 { get; set; }
        public int 雇保取得時_所定労働時 { get; set; }
        public string 雇保取得時_支払態様 { get; set; }
        public string 雇保取得時_職種コード { get; set; }
        public int 雇保取得時_賃金月額 { get; set; }
        public string 雇保取得時_雇用期間定め { get; set; }
        public string 雇保取得時_雇用期間終了 { get; set; }
        public string 雇保取得時_雇用期間開始 { get; set; }
        public string 雇保喪失時_事情 { get; set; }
        public string 雇保喪失時_原因 { get; set; }
        public int 雇保喪失時_所定労働分 { get; set; }
        public int 雇保喪失時_所定労働時 { get; set; }
        public string 雇保職種 { get; set; }
        public string 雇保被保険者区分 { get; set; }
        public string 雇保資格取得区分 { get; set; }
        public string 雇保資格取得原因 { get; set; }
        public string 雇保雇用形態 { get; set; }
    }

    /// <summary>
    /// 健保_最終番号 is int, while 健保_自動採番 and every 年月日 field are strings. 保険者SEQ, 健保組合SEQ and 基金_団体SEQ
    /// are ints.
    /// </summary>
    public class JgySyahoMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 保険者SEQ { get; set; }
        public string 健保_保険者区分 { get; set; }
        public string 健保_協会支部コード { get; set; }
        public int 健保_最終番号 { get; set; }
        public string 健保_社会保険事業所整理記号_CSV用_カナ { get; set; }
        public string 健保_社会保険事業所整理記号_CSV用_数字 { get; set; }
        public string 健保_社会保険事業所整理記号_カナ { get; set; }
        /// <summary>
        /// Several 整理記号 values are stored as 前 and 後 halves in separate strings, and joining them
        /// is left to the caller.
        /// </summary>
        public string 健保_社会保険事業所整理記号_協会けんぽ_前 { get; set; }
        public string 健保_社会保険事業所整理記号_協会けんぽ_後 { get; set; }
        public string 健保_社会保険事業所整理記号_漢字 { get; set; }
        public string 健保_社会保険事業所番号 { get; set; }
        public string 健保_自動採番 { get; set; }
        public string 健保_適用年月日 { get; set; }
        public int 健保組合SEQ { get; set; }
        public string 健組_社会保険事業所整理記号_前 { get; set; }
        public string 健組_社会保険事業所整理記号_後 { get; set; }
        public string 健組_社会保険事業所番号 { get; set; }
        public string 健組_編入年月日 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 厚年_適用区分 { get; set; }
        public string 厚年_適用年月日 { get; set; }
        public string 基金_事業所整理記号_前 { get; set; }
        public string 基金_事業所整理記号_後 { get; set; }
        public string 基金_事業所番号 { get; set; }
        public string 基金_加入年月日 { get; set; }
        public int 基金_団体SEQ { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 業態分類コード { get; set; }
        public string 特定適用事業所区分 { get; set; }
        public string 管轄年金事務所コード { get; set; }
    }

    /// <summary>
    /// 振替第１期–第３期 and 振込第１期–第３期 are DateTime and default to DateTime.MinValue on NULL. 口座振替並び順 and
    /// 口座振替選択行番号 are ints.
    /// </summary>
    public class JimuUnionMstBaseModel
    {
        public string CustomerId { get; set; }
        public string FAX番号 { get; set; }
        public string 予備欄01 { get; set; }
        public string 予備欄02 { get; set; }
        public string 予備欄03 { get; set; }
        public int 事務組合SEQ { get; set; }
        public string 事務組合コード { get; set; }
        public string 事務組合名称 { get; set; }
        public string 代表者氏名 { get; set; }
        public string 代表者職名 { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public int 口座振替並び順 { get; set; }
        public int 口座振替選択行番号 { get; set; }
        public string 担当者氏名 { get; set; }
        public DateTime 振替第１期 { get; set; }
        public DateTime 振替第２期 { get; set; }
        public DateTime 振替第３期 { get; set; }
        public DateTime 振込第１期 { get; set; }
        public DateTime 振込第２期 { get; set; }
        public DateTime 振込第３期 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 法人番号 { get; set; }
        public string 法人番号登録有無 { get; set; }
        public string 登録番号 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 電話番号 { get; set; }
    }

    /// <summary>
    /// 健組固有項目01–10 are ten string slots whose content the class does not constrain.
    /// </summary>
    public class KenpoUnionMstBaseModel
    {
        public string CustomerId { get; set; }
        public string FAX番号 { get; set; }
        public string メモ { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 保険者区分 { get; set; }
        public string 保険者番号 { get; set; }
        public int 健保組合SEQ { get; set; }
        public string 健保組合コード { get; set; }
        public string 健保組合名称 { get; set; }
        public string 健組介護保険料調整方法 { get; set; }
        public string 健組固有項目01 { get; set; }
        public string 健組固有項目02 { get; set; }
        public string 健組固有項目03 { get; set; }
        public string 健組固有項目04 { get; set; }
        public string 健組固有項目05 { get; set; }
        public string 健組固有項目06 { get; set; }
        public string 健組固有項目07 { get; set; }
        public string 健組固有項目08 { get; set; }
        public string 健組固有項目09 { get; set; }
        public string 健組固有項目10 { get; set; }
        public string 健組調整保険料調整方法 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 電話番号 { get; set; }
    }

    /// <summary>
    /// Rates are decimal and come as a combined value plus 事業主 and 個人 parts, for example 健保組合_健保料率
    /// with _事業主 and _個人. The 小計 and 合計 values are read from their own columns and are not computed
    /// from the parts. 適用開始日 is DateTime here, unlike the string 適用開始日 in most other models.
    /// </summary>
    public class KenpoUnionRateMstBaseModel
    {
        public string CustomerId { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 健保組合SEQ { get; set; }
        public decimal 健保組合_介護料率 { get; set; }
        public decimal 健保組合_介護料率_事業主 { get; set; }
        public decimal 健保組合_介護料率_個人 { get; set; }
        public decimal 健保組合_健保料率 { get; set; }
        public decimal 健保組合_健保料率_事業主 { get; set; }
        public decimal 健保組合_健保料率_個人 { get; set; }
        public decimal 健保組合_合計料率 { get; set; }
        public decimal 健保組合_合計料率_事業主 { get; set; }
        public decimal 健保組合_合計料率_個人 { get; set; }
        public decimal 健保組合_小計料率 { get; set; }
        public decimal 健保組合_小計料率_事業主 { get; set; }
        public decimal 健保組合_小計料率_個人 { get; set; }
        /// <summary>
        /// 健保組合_特定料率 exists only in a 個人 form; there is no 事業主 or combined 特定料率 property.
        /// </summary>
        public decimal 健保組合_特定料率_個人 { get; set; }
        public decimal 健保組合_調整料率 { get; set; }
        public decimal 健保組合_調整料率_事業主 { get; set; }
        public decimal 健保組合_調整料率_個人 { get; set; }
        /// <summary>
        /// The 賞与 rates use the same three-way split as the regular ones and are held separately
        /// from them.
        /// </summary>
        public decimal 健保組合_賞与介護料率 { get; set; }
        public decimal 健保組合_賞与介護料率_事業主 { get; set; }
        public decimal 健保組合_賞与介護料率_個人 { get; set; }
        public decimal 健保組合_賞与料率 { get; set; }
        public decimal 健保組合_賞与料率_事業主 { get; set; }
        public decimal 健保組合_賞与料率_個人 { get; set; }
        public int 健保組合料率SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public DateTime 適用開始日 { get; set; }
    }

    /// <summary>
    /// 所得税区分, 所得税定率 (decimal), 所得税定率端数処理区分, 所得税定率計算方法, 所得税定額 (int) and 配偶者控除区分 have the same names
    /// and types as in KyDataCalcBasisModel, so one result row can fill either model. 適用開始日 and
    /// 適用終了日 are strings.
    /// </summary>
    public class KjnInTaxInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 勤労学生区分 { get; set; }
        public string 寡婦区分 { get; set; }
        public string 所得税区分 { get; set; }
        public decimal 所得税定率 { get; set; }
        public string 所得税定率端数処理区分 { get; set; }
        public string 所得税定率計算方法 { get; set; }
        public int 所得税定額 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
        public string 配偶者控除区分 { get; set; }
        public string 配偶者障害者区分 { get; set; }
        public string 障害者区分 { get; set; }
    }

    /// <summary>
    /// Every day count, from 入社時有給付与日数 through 次次年度有給増加日数, is decimal, so fractional values such as
    /// 10.5 are kept. 有給付与月 is a string and 有給管理SEQ an int.
    /// </summary>
    public class KjnPaidLeaveCtrlModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public decimal 入社時有給付与日数 { get; set; }
        public decimal 初年度有給日数 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 有給付与月 { get; set; }
        public decimal 有給付与経過月数 { get; set; }
        public string 有給付与設定区分 { get; set; }
        public decimal 有給前年繰越日数 { get; set; }
        public decimal 有給取得日数 { get; set; }
        public decimal 有給最高付与日数 { get; set; }
        public decimal 有給本年付与日数 { get; set; }
        public int 有給管理SEQ { get; set; }
        public decimal 次年度有給増加日数 { get; set; }
        public decimal 次次年度有給増加日数 { get; set; }
    }

    /// <summary>
    /// Each category count is an int, and 税法上扶養人数 is its own property; the class does not total the
    /// others into it. Example: a row with 扶養親族 2 and 特定 1 but a NULL 税法上扶養人数 column leaves 税法上扶養人数
    /// at 0.
    /// </summary>
    public class KjnInTaxCntDataModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public int 同居特別障害者 { get; set; }
        public int 同居老親 { get; set; }
        public int 年少扶養 { get; set; }
        public int 扶養親族 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 特別障害者 { get; set; }
        public int 特定 { get; set; }
        public int 税法上扶養人数 { get; set; }
        public int 老人 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
        public int 障害者 { get; set; }
    }

    /// <summary>
    /// Keyed by 個人SEQ and 家族SEQ. Every 区分 value and both 適用 dates are strings.
    /// </summary>
    public class KjnFamilyInTaxInfoBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 同一生計区分 { get; set; }
        public string 同居区分 { get; set; }
        public int 家族SEQ { get; set; }
        public string 年少扶養区分 { get; set; }
        public string 控除対象区分 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 特定扶養区分 { get; set; }
        public string 老人扶養区分 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
        public string 障害者区分 { get; set; }
    }

    /// <summary>
    /// 口座番号, 全銀銀行コード and 全銀支店コード are strings, so GetModelList passes them to NsConvert.toString
    /// rather than a numeric conversion.
    /// </summary>
    public class JimuUnionBankUInfoBaseModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public int 事務組合口座SEQ { get; set; }
        public string 事務組合口座コード { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 全銀支店コード { get; set; }
        public string 全銀銀行コード { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 口座名義 { get; set; }
        public string 口座振替情報 { get; set; }
        public string 口座番号 { get; set; }
        public string 支店名称 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 銀行名称 { get; set; }
        public string 預金種別 { get; set; }
    }

    /// <summary>
    /// 基礎年金番号1 and 基礎年金番号2 are two string parts, also present under the same names in
    /// KjnFamilySyahoInfoModel.
    /// </summary>
    public class KjnKonenInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 厚年加入区分 { get; set; }
        public string 厚年基金番号 { get; set; }
        public string 厚年基金記号 { get; set; }
        public string 厚年資格取得区分 { get; set; }
        public string 厚年資格喪失原因 { get; set; }
        public string 基礎年金番号1 { get; set; }
        public string 基礎年金番号2 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    /// <summary>
    /// 一日所定時間 and 年間休日数 are int. 所定休日曜日, 法定休日曜日 and the two 起算 fields are strings whose format the
    /// class does not define.
    /// </summary>
    public class JgySyoteiMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 一日所定時間 { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public int 年間休日数 { get; set; }
        public string 所定休日曜日 { get; set; }
        public int 所定労働SEQ { get; set; }
        public string 所定労働コード { get; set; }
        public string 所定労働名称 { get; set; }
        public string 所定労働起算日付 { get; set; }
        public string 所定労働起算月度 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 法定休日曜日 { get; set; }
    }

    /// <summary>
    /// 在留期間 is a string, not a DateTime or number. 在留資格コード has the same name and type as in
    /// B01_ZairyuShikakus.
    /// </summary>
    public class KjnResidenceInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 国籍地域コード { get; set; }
        public string 在留カード番号 { get; set; }
        public string 在留期間 { get; set; }
        public string 在留資格コード { get; set; }
        public string 在留資格不明印字文字 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 派遣請負就労区分 { get; set; }
        public string 資格外活動許可有無 { get; set; }
    }

    /// <summary>
    /// Holds one 項目値 (decimal) per 個人SEQ, 項目SEQ and 支給月度. KyDataTankaValueModel,
    /// KyDataKoujyoValueModel and KyDataKintaiValueModel share the same core of 項目SEQ, 項目値 and
    /// 項目手入力有無. This model alone adds 他項目加算前項目値 and 他項目加算区分, and it also has both the 固定的賃金変動 pair
    /// and 日割り計算有無.
    /// </summary>
    public class KyDataShikyuValueModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 他項目加算前項目値 is a separate decimal beside 項目値, and nothing here computes one from the
        /// other.
        /// </summary>
        public decimal 他項目加算前項目値 { get; set; }
        public string 他項目加算区分 { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 固定的賃金変動区分 { get; set; }
        public decimal 固定的賃金変動差異 { get; set; }
        public string 支給月度 { get; set; }
        public string 日割り計算有無 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 項目SEQ { get; set; }
        public decimal 項目値 { get; set; }
        public string 項目手入力有無 { get; set; }
    }

    /// <summary>
    /// 申告済保険料 is long and takes NsConvert.toLong. 保険料延納回数 and 労保最終枝番号 are int.
    /// </summary>
    public class JimuUnionRohoInfoBaseModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public string 事務組合労働保険末尾区分 { get; set; }
        public string 事務組合労働保険設定区分 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 保険料延納回数 { get; set; }
        public string 保険料支払口座 { get; set; }
        public int 労保最終枝番号 { get; set; }
        public string 労保番号1 { get; set; }
        public string 労保番号2 { get; set; }
        public string 労保番号3 { get; set; }
        public string 労保番号4 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public long 申告済保険料 { get; set; }
    }

    /// <summary>
    /// 入社年月日 and 退職年月日 are strings here. KyDataCalcBasisModel holds 入社日 and 退職日 as DateTime under
    /// different names, so one result row does not fill both models.
    /// </summary>
    public class KjnEntHistBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 入社区分 { get; set; }
        public string 入社年月日 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 退職区分 { get; set; }
        public string 退職年月日 { get; set; }
        public string 退職者フラグ { get; set; }
        public string 雇用形態 { get; set; }
    }

    /// <summary>
    /// 健保番号 is int while 健組健保番号 is a string, so GetModelList uses NsConvert.toInt for the first and
    /// NsConvert.toString for the second.
    /// </summary>
    public class KjnKenpoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 健保加入区分 { get; set; }
        public int 健保番号 { get; set; }
        public string 健保資格喪失原因 { get; set; }
        public string 健組健保番号 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    /// <summary>
    /// The 七十歳到達時 amounts are int, while 該当年月日 and 不該当年月日 are strings.
    /// </summary>
    public class KjnKonenOldInfoModel
    {
        public string CustomerId { get; set; }
        public string 七十歳以上被用者区分 { get; set; }
        public int 七十歳到達時_4回以上賞与 { get; set; }
        public int 七十歳到達時_現物 { get; set; }
        public int 七十歳到達時_賃金 { get; set; }
        public string 不該当年月日 { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 該当年月日 { get; set; }
    }

    /// <summary>
    /// 年度 is a string and 特別徴収額 an int. KjnResTaxDtlModel uses the same 年度 name alongside a string
    /// 対象年月 and an int 月割額.
    /// </summary>
    public class KjnResTaxInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 個人番号 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 受給者番号 { get; set; }
        public string 年度 { get; set; }
        public string 指定番号 { get; set; }
        public string 提出先市区町村コード { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 特別徴収額 { get; set; }
    }

    /// <summary>
    /// 労災保険労働者区分 and 労災業種 have the same names and string type as in KyDataCalcBasisModel.
    /// </summary>
    public class KjnRouhoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業場SEQ { get; set; }
        public int 事業所SEQ { get; set; }
        public int 事業所労保SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 労災保険労働者区分 { get; set; }
        public string 労災業種 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    /// <summary>
    /// Has no CustomerId, unlike most models here. It carries 安定所コード with string 適用開始日 and 適用終了日.
    /// </summary>
    public class JobCenterMstBaseModel
    {
        public string 住所 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 安定所コード { get; set; }
        public string 安定所名称 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
    }

    /// <summary>
    /// Has the same core as KyDataShikyuValueModel, with the 固定的賃金変動 pair but without 日割り計算有無 or
    /// the 他項目加算 fields. KyDataTankaValueBaseController fixes TModel to it.
    /// </summary>
    public class KyDataTankaValueModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 固定的賃金変動区分 { get; set; }
        public decimal 固定的賃金変動差異 { get; set; }
        public string 支給月度 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 項目SEQ { get; set; }
        public decimal 項目値 { get; set; }
        public string 項目手入力有無 { get; set; }
    }

    /// <summary>
    /// 役職手当 is int. 役職コード and 役職名称 are strings, names that KyDataCalcBasisModel also uses.
    /// </summary>
    public class JobPostMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public int 役職SEQ { get; set; }
        public string 役職コード { get; set; }
        public string 役職名称 { get; set; }
        public int 役職手当 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class KjnFreeFieldModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 個人自由項目内容 { get; set; }
        public string 個人自由項目区分 { get; set; }
        public int 個人自由項目番号 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class KjnResTaxDtlModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 対象年月 { get; set; }
        public string 年度 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 月割額 { get; set; }
    }

    /// <summary>
    /// Holds four string fields per 個人SEQ and 支給月度. Unlike the value models it has no 項目SEQ.
    /// </summary>
    public class KyDataCommentModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 支給月度 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 給与明細備考 { get; set; }
        public string 給与明細備考コード { get; set; }
        public string 給与明細備考区分 { get; set; }
        public string 給与明細備考次月使用区分 { get; set; }
    }

    /// <summary>
    /// Shares the core with KyDataShikyuValueModel and keeps 日割り計算有無, but has no 固定的賃金変動 pair.
    /// </summary>
    public class KyDataKoujyoValueModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 支給月度 { get; set; }
        public string 日割り計算有無 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 項目SEQ { get; set; }
        public decimal 項目値 { get; set; }
        public string 項目手入力有無 { get; set; }
    }

    /// <summary>
    /// The narrowest of the four value models: the core fields only, with neither 日割り計算有無 nor the
    /// 固定的賃金変動 pair.
    /// </summary>
    public class KyDataKintaiValueModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 体系グループSEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 支給月度 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int 項目SEQ { get; set; }
        public decimal 項目値 { get; set; }
        public string 項目手入力有無 { get; set; }
    }

    /// <summary>
    /// Shaped like the other personal models, with 主たる業務 and 取得年月日 as strings.
    /// </summary>
    public class json_支援専門員情報
    {
        public string CustomerId { get; set; }
        public string 主たる業務 { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 取得年月日 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class JgyRouhoSetMstBaseModel
    {
        public string CustomerId { get; set; }
        public string 主となる労災業種 { get; set; }
        public string 主となる雇用保険事業種類 { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class json_経験者採用
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public int 個人SEQ { get; set; }
        public string 免許介護福祉士登録年月日 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Adds these members to whatever KyTaikeiFixBaseModel declares. GetModelList fills inherited
    /// and added properties alike. 値1–値5 are int, 数値値 is a string, and 日付値 is DateTime, defaulting
    /// to DateTime.MinValue when its column is NULL.
    /// </summary>
    public class KyTaikeiFixModel : KyTaikeiFixBaseModel
    {
        public string テキスト値 { get; set; }
        public string データ区分 { get; set; }
        public int 値1 { get; set; }
        public int 値2 { get; set; }
        public int 値3 { get; set; }
        public int 値4 { get; set; }
        public int 値5 { get; set; }
        public string 数値値 { get; set; }
        public DateTime 日付値 { get; set; }
        public string 項目名称 { get; set; }
    }

    /// <summary>
    /// Has no CustomerId. Rows carry 在留資格コード and 名称 with the usual audit and 削除 fields.
    /// </summary>
    public class B01_ZairyuShikakus
    {
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 名称 { get; set; }
        public string 在留資格コード { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// KodomoRateMstModel and KonenRateMstModel have the same shape: one decimal rate per 負担区分,
    /// string 適用開始日 and 適用終了日, and no CustomerId.
    /// </summary>
    public class KodomoRateMstModel
    {
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public decimal 子ども子育て拠出金料率 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 負担区分 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    public class KonenRateMstModel
    {
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public decimal 厚年保険料率 { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public string 負担区分 { get; set; }
        public string 適用終了日 { get; set; }
        public string 適用開始日 { get; set; }
    }

    /// <summary>
    /// Has the 削除 fields but none of the 作成/更新 audit fields, unlike most models here. 固有項目区分 and 名称
    /// are strings alongside an int 保険者SEQ.
    /// </summary>
    public class KmiUniqueItemModel
    {
        public string CustomerId { get; set; }
        public int 保険者SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public string 名称 { get; set; }
        public string 固有項目区分 { get; set; }
    }

    /// <summary>
    /// Adds six List&lt;object&gt; properties to UnemployedMstBaseModel. Each starts as an empty
    /// list, so none is null on a new instance, including the ones GetModelList creates with new().
    /// UnemployedMstBaseController fixes TModel to this type.
    /// </summary>
    public class UnemployedMstModel : UnemployedMstBaseModel
    {
        public List<object> UNEMP_BASIC_INFO { get; set; } = new List<object>();
        public List<object> UNEMP_CASH_TOTAL_INFO { get; set; } = new List<object>();
        public List<object> UNEMP_HIGAITODOKE_INFO { get; set; } = new List<object>();
        public List<object> UNEMP_HIGAI_INFO { get; set; } = new List<object>();
        public List<object> UNEMP_KIHON_INFO { get; set; } = new List<object>();
        public List<object> UNEMP_NINTEI_INFO { get; set; } = new List<object>();
    }

    /// <summary>
    /// KyDataItemFormulaDtlModel, KyDataItemFormulaModel, KyDataItemModel and KyDataYmModel declare
    /// the same five members: CustomerId and the four audit values.
    /// </summary>
    public class KyDataItemFormulaDtlModel
    {
        public string CustomerId { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class KyDataItemFormulaModel
    {
        public string CustomerId { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class KyDataItemModel
    {
        public string CustomerId { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    public class KyDataYmModel
    {
        public string CustomerId { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Adds 項目セット連番 and three strings to KyItemBasicBaseModel. GetModelListForEx, meant for results
    /// that include joined columns such as 項目セット連番, fills them by the same name matching as
    /// GetModelList.
    /// </summary>
    public class KyItemBasicModel : KyItemBasicBaseModel
    {
        public string 複数連番文字 { get; set; }
        public string 項目セット分類 { get; set; }
        public int 項目セット連番 { get; set; }
        public string 項目固定有無 { get; set; }
    }

    /// <summary>
    /// Four ints and no CustomerId or audit fields. The names mix styles (first_month, monthCount,
    /// shimeDate, start_month), and a result must use these names for GetModelList to fill them.
    /// </summary>
    public class UnemBaseModel
    {
        public int first_month { get; set; }
        public int monthCount { get; set; }
        public int shimeDate { get; set; }
        public int start_month { get; set; }
    }

    /// <summary>
    /// Adds RepCustomerId to whatever SyahoRatePtnBaseModel declares. SyahoRatePtnBaseController's
    /// GetModelList fills it from a RepCustomerId column and leaves it null when the result has no
    /// such column.
    /// </summary>
    public class SyahoRatePtnModel : SyahoRatePtnBaseModel
    {
        public string RepCustomerId { get; set; }
    }

    /// <summary>
    /// This and the following empty subclasses add no members. Each only gives a
    /// TransBaseController subclass its TModel, so what GetModelList can fill is exactly the base
    /// model's public properties.
    /// </summary>
    public class KyItemCalcBasisModel : KyItemCalcBasisBaseModel
    {
    }

    public class KyItemFormulaModel : KyItemFormulaBaseModel
    {
    }

    public class KyItemFormulaDtlModel : KyItemFormulaDtlBaseModel
    {
    }

    public class KyItemSetModel : KyItemSetBaseModel
    {
    }

    public class KyItemSetDtlModel : KyItemSetDtlBaseModel
    {
    }

    public class KyItemTaikeiModel : KyItemTaikeiBaseModel
    {
    }

    public class KyKjnFixModel : KyKjnFixBaseModel
    {
    }

    public class KyMeisaiCommentModel : KyMeisaiCommentBaseModel
    {
    }

    public class KyMeisaiCommentKjnModel : KyMeisaiCommentKjnBaseModel
    {
    }

    public class KyPayMethodModel : KyPayMethodBaseModel
    {
    }

    public class KyPrintSetModel : KyPrintSetBaseModel
    {
    }

    public class KyPrintSetSyncModel : KyPrintSetSyncBaseModel
    {
    }

    /// <summary>
    /// LaborBureauMstModel through TransBankMstModel follow the same pattern, and each pairs with
    /// the …BaseController of the same stem in TransBaseController.cs.
    /// </summary>
    public class LaborBureauMstModel : LaborBureauMstBaseModel
    {
    }

    public class LabourStdMstModel : LabourStdMstBaseModel
    {
    }

    public class LocalGovOrgMstModel : LocalGovOrgMstBaseModel
    {
    }

    public class NenkinOfficeMstModel : NenkinOfficeMstBaseModel
    {
    }

    public class NonTaxLimitTableModel : NonTaxLimitTableBaseModel
    {
    }

    public class PerfAttendanceMstModel : PerfAttendanceMstBaseModel
    {
    }

    public class PostNoMstModel : PostNoMstBaseModel
    {
    }

    public class PrefectureMstModel : PrefectureMstBaseModel
    {
    }

    public class QcaMstModel : QcaMstBaseModel
    {
    }

    public class SRMasterModel : SRMasterBaseModel
    {
    }

    public class StdRemMonthMstModel : StdRemMonthMstBaseModel
    {
    }

    public class SyahoRatePtnFixedModel : SyahoRatePtnFixedBaseModel
    {
    }

    public class SyoteiWorkMonthTableModel : SyoteiWorkMonthTableBaseModel
    {
    }

    public class SyoteiWorkTableModel : SyoteiWorkTableBaseModel
    {
    }

    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
    }

    public class TaxOfficeMstModel : TaxOfficeMstBaseModel
    {
    }

    public class TransBankMstModel : TransBankMstBaseModel
    {
    }

    /// <summary>
    /// Keyed by CustomerId and 基金団体SEQ, with 基金料率パターンSEQ as an int. Its 厚年料率設定区分, 六五歳以上設定区分 and
    /// 賞与設定区分 strings recur, under the same or similar names, in KikinOrgRateMstBaseModel and
    /// KyDataSetModel.
    /// </summary>
    public class KikinOrgMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 基金団体SEQ { get; set; }
        public string 基金団体コード { get; set; }
        public string 基金団体名称 { get; set; }
        public string 基金番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 郵便番号 { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public string 電話番号 { get; set; }
        public string FAX番号 { get; set; }
        public string 厚年料率設定区分 { get; set; }
        public string 六五歳以上設定区分 { get; set; }
        public string 賞与設定区分 { get; set; }
        public int 基金料率パターンSEQ { get; set; }
        public string 共済区分 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Holds one rate row per 基金団体SEQ and 基金団体料率SEQ, with a string 適用開始日, and every rate is
    /// decimal. 厚年基金_合計, 厚年基金_個人男_合計 and 厚年基金_個人女_合計 are stored columns, not sums computed by the
    /// class.
    /// </summary>
    public class KikinOrgRateMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 基金団体SEQ { get; set; }
        public int 基金団体料率SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public decimal 厚年保険料率 { get; set; }
        public decimal 厚年基金_料率 { get; set; }
        public decimal 厚年基金_掛金率 { get; set; }
        public decimal 厚年基金_個人男_料率 { get; set; }
        public decimal 厚年基金_個人男_掛金率 { get; set; }
        public decimal 厚年基金_個人女_料率 { get; set; }
        public decimal 厚年基金_個人女_掛金率 { get; set; }
        public decimal 厚年基金_高齢者_掛金率_事業主 { get; set; }
        public decimal 厚年基金_高齢者_掛金率_個人 { get; set; }
        public decimal 厚年基金_賞与_料率_事業主 { get; set; }
        public decimal 厚年基金_賞与_料率_個人 { get; set; }
        public decimal 厚年基金_賞与_掛金率_事業主 { get; set; }
        public decimal 厚年基金_賞与_掛金率_個人 { get; set; }
        public decimal 厚年基金_賞与_高齢者_事業主 { get; set; }
        public decimal 厚年基金_賞与_高齢者_個人 { get; set; }
        public string 六五歳以上設定区分 { get; set; }
        public string 賞与設定区分 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public decimal 厚年基金_個人女_合計 { get; set; }
        public decimal 厚年基金_個人男_合計 { get; set; }
        public decimal 厚年基金_免除_料率 { get; set; }
        public decimal 厚年基金_合計 { get; set; }
    }

    /// <summary>
    /// Declares no properties, so any instance built for it has nothing to fill.
    /// </summary>
    public class KikinRatePtnBaseModel
    {
    }

    /// <summary>
    /// Declares no properties, so KyDataTsukinBaseController's GetModelList returns one empty
    /// KyDataTsukinModel per row and copies no column.
    /// </summary>
    public class KyDataTsukinModel
    {
    }
    /// <summary>
    /// Each field has a 変更前 twin of the same type, such as 基本給 and 変更前基本給, both int. GetModelList
    /// fills each twin from its own column, and the class never copies current values into the 変更前
    /// set.
    /// </summary>
    public class KjnReEmplHistModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 再雇用年月日 { get; set; }
        public string 入社年月日 { get; set; }
        public string 退職年月日 { get; set; }
        public string 健保加入区分 { get; set; }
        public string 健保資格取得年月日 { get; set; }
        public string 健保資格喪失年月日 { get; set; }
        public string 厚年加入区分 { get; set; }
        public string 厚年資格取得年月日 { get; set; }
        public string 厚年資格喪失年月日 { get; set; }
        /// <summary>
        /// 社保資格取得時_賃金, _現物 and _賞与 are int, with the same names and types as in KjnSyahoInfoModel.
        /// </summary>
        public int 社保資格取得時_賃金 { get; set; }
        public int 社保資格取得時_現物 { get; set; }
        public int 社保資格取得時_賞与 { get; set; }
        public int 健保標準報酬月額 { get; set; }
        public int 厚年標準報酬月額 { get; set; }
        public string 社保改訂理由 { get; set; }
        public string 社保適用年月日 { get; set; }
        public string 給与区分 { get; set; }
        public int 基本給 { get; set; }
        public int 所定労働SEQ { get; set; }
        public string 所定区分 { get; set; }
        public int 日所定労働時間数 { get; set; }
        public decimal 月所定労働日数 { get; set; }
        public int 月所定労働時間数 { get; set; }
        public string 変更前再雇用年月日 { get; set; }
        public string 変更前入社年月日 { get; set; }
        public string 変更前退職年月日 { get; set; }
        public string 変更前健保加入区分 { get; set; }
        public string 変更前健保資格取得年月日 { get; set; }
        public string 変更前健保資格喪失年月日 { get; set; }
        public string 変更前厚年加入区分 { get; set; }
        public string 変更前厚年資格取得年月日 { get; set; }
        public string 変更前厚年資格喪失年月日 { get; set; }
        public int 変更前社保資格取得時_賃金 { get; set; }
        public int 変更前社保資格取得時_現物 { get; set; }
        public int 変更前社保資格取得時_賞与 { get; set; }
        public int 変更前健保標準報酬月額 { get; set; }
        public int 変更前厚年標準報酬月額 { get; set; }
        public string 変更前社保改訂理由 { get; set; }
        public string 変更前社保適用年月日 { get; set; }
        public string 変更前給与区分 { get; set; }
        public int 変更前基本給 { get; set; }
        public int 変更前所定労働SEQ { get; set; }
        public string 変更前所定区分 { get; set; }
        public int 変更前日所定労働時間数 { get; set; }
        public decimal 変更前月所定労働日数 { get; set; }
        public int 変更前月所定労働時間数 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Holds string 適用開始日 and 適用終了日 per 個人SEQ and an int 社保料率パターンSEQ. The 二以上勤務 and most 指定金額 names
    /// match KyDataCalcBasisModel. The care amounts, however, are 介護保険指定金額_従業員/_事業主 here and
    /// 介護指定金額_従業員/_事業主 there, so one result row fills only the model whose spelling it uses.
    /// </summary>
    public class KjnSyahoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 短時間労働者区分 { get; set; }
        public int 社保料率パターンSEQ { get; set; }
        public string 二以上勤務区分 { get; set; }
        public string 二以上勤務選択事業所区分 { get; set; }
        public int 二以上勤務指定金額_健保 { get; set; }
        public int 二以上勤務指定金額_介護 { get; set; }
        public int 二以上勤務指定金額_厚年 { get; set; }
        public int 二以上勤務報酬月額_自社賃金 { get; set; }
        public int 二以上勤務報酬月額_自社現物 { get; set; }
        public int 二以上勤務報酬月額_他社 { get; set; }
        public string 二以上勤務メモ { get; set; }
        public string 健保保険料区分 { get; set; }
        public int 健保指定金額_従業員 { get; set; }
        public int 健保指定金額_事業主 { get; set; }
        public string 介護保険料区分 { get; set; }
        public int 介護保険指定金額_従業員 { get; set; }
        public int 介護保険指定金額_事業主 { get; set; }
        public string 厚年保険料区分 { get; set; }
        public int 厚年指定金額_従業員 { get; set; }
        public int 厚年指定金額_事業主 { get; set; }
        public string 基金保険料区分 { get; set; }
        public int 基金指定金額_従業員 { get; set; }
        public int 基金指定金額_事業主 { get; set; }
        public int 社保資格取得時_賃金 { get; set; }
        public int 社保資格取得時_現物 { get; set; }
        public int 社保資格取得時_賞与 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// Keyed by 個人SEQ and 扶養者SEQ. The ローマ字, 漢字 and 通称名 forms are each split into 姓/名 and カナ,
    /// alongside 理由1–4, 理由その他 and three 関連届書使用氏名 strings. All are strings, and none is derived from
    /// another.
    /// </summary>
    public class KjnRomajiInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public int 扶養者SEQ { get; set; }
        public string ローマ字氏名 { get; set; }
        public string ローマ字カナ氏名 { get; set; }
        public string 漢字氏名姓 { get; set; }
        public string 漢字氏名名 { get; set; }
        public string 漢字氏名カナ姓 { get; set; }
        public string 漢字氏名カナ名 { get; set; }
        public string 通称名姓 { get; set; }
        public string 通称名名 { get; set; }
        public string 通称名カナ姓 { get; set; }
        public string 通称名カナ名 { get; set; }
        public string 理由1 { get; set; }
        public string 理由2 { get; set; }
        public string 理由3 { get; set; }
        public string 理由4 { get; set; }
        public string 理由その他 { get; set; }
        public string 住民票有無 { get; set; }
        public string 関連届書使用氏名_ローマ字 { get; set; }
        public string 関連届書使用氏名_漢字 { get; set; }
        public string 関連届書使用氏名_通称 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

}
