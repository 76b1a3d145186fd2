using System;

namespace BELMEMEX.Model
{
    // 画面・コントローラが使う取得情報モデル（各 BaseModel の列そのまま）
    public class JgyMasterModel : JgyMasterBaseModel { }
    public class JgyBasicSetMstModel : JgyBasicSetMstBaseModel { }
    public class JgySyahoMstModel : JgySyahoMstBaseModel { }
    public class JgyRouhoSetMstModel : JgyRouhoSetMstBaseModel { }
    public class JgyRouhoMstModel : JgyRouhoMstBaseModel
    {
        /// <summary>一覧の事業場名を引く事業所（選択中の事業所）</summary>
        public int 表示対象事業所SEQ { get; set; }
    }
    public class JgyLocationMstModel : JgyLocationMstBaseModel { }
    public class JgyCodeRepHistModel : JgyCodeRepHistBaseModel { }
    public class InsurerMstModel : InsurerMstBaseModel { }
    public class JimuUnionBankUInfoModel : JimuUnionBankUInfoBaseModel { }
    public class TransBankMstModel : TransBankMst.BaseModel.TransBankMstBaseModel { }

    /// <summary>
    /// 基金団体マスタ 取得情報モデル
    /// </summary>
    public class KikinOrgMstModel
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
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// 健保組合マスタ 検索条件モデル
    /// </summary>
    public class KenpoUnionMstModel
    {
        public string CustomerId { get; set; }
        public int 健保組合SEQ { get; set; }
        public string 健保組合コード { get; set; }
        public string 健保組合名称 { get; set; }
    }

    /// <summary>
    /// 事業所コピーの条件（コピー元・コピー先の事業所と、新しい事業所の名称）
    /// </summary>
    public class JgyCopyModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 新事業所SEQ { get; set; }
        public string 支給月度 { get; set; }
        public string 事業所コード { get; set; }
        public string 事業所名称 { get; set; }
        public string 事業所カナ名 { get; set; }
        public string 事業所略称 { get; set; }
        public string 事業所カナ略称 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime? 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime? 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime? 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
