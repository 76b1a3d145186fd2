using System;

namespace NSA004.model
{
    /// <summary>
    /// 給与計算項目マスタ
    /// </summary>
    public class KyItemBaseModel
    {
        ///<summary>事業Login時にCustomerIdとscreenDocumentIdassemblyのプロパティから取得する
        ///(DBのスキーマを構成するため）</summary>
        public string CustomerId { get; set; }

        ///<summary>
        ///プライマリキー1 INT
        ///</summary>
        public int 事業所SEQ { get; set; }

        ///<summary>
        ///プライマリキー2 INT
        ///</summary>
        public int 体系グループSEQ { get; set; }

        ///<summary>
        ///プライマリキー3 INT
        ///</summary>
        public int 項目SEQ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 項目分類 { get; set; }

        ///<summary>
        /// VARCHAR(2)
        ///</summary>
        public string 項目タイプ { get; set; }

        ///<summary>
        /// VARCHAR(30)
        ///</summary>
        public string 項目名称 { get; set; }

        ///<summary>
        /// VARCHAR(30)
        ///</summary>
        public string 項目名称1 { get; set; }

        ///<summary>
        /// VARCHAR(30)
        ///</summary>
        public string 項目名称2 { get; set; }

        ///<summary>
        /// VARCHAR(30)
        ///</summary>
        public string 項目名称3 { get; set; }

        ///<summary>
        /// VARCHAR(30)
        ///</summary>
        public string 項目名称4 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 項目セットID { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 項目セット連番 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 属性変更可否 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 入力区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 標準入力区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 入力単位 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 整数部桁数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 小数部桁数 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string まるめ方法 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 割増率 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 加算区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 時間外基礎 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 不就労基礎 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 割増基礎区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 社保算定基礎 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労保算定基礎 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 課税区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 固定的賃金区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 印字有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 日割り計算有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 有休加算区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 有休加算対象区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 欠勤控除単価区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 介護保険料加算区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string まるめ時期 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 通勤手当減額区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 基礎単価使用区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 手当消費税区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 小数非課税区分 { get; set; }

        ///<summary>
        /// VARCHAR(5)
        ///</summary>
        public string 旧システム項目分類 { get; set; }

        ///<summary>
        /// VARCHAR(5)
        ///</summary>
        public string 旧システム項目タイプ { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 旧システム項目番号 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 旧システム計算式数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 旧システムデータ1 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 旧システムデータ2 { get; set; }

        ///<summary>
        /// VARCHAR(5)
        ///</summary>
        public string 旧システムデータ3 { get; set; }

        ///<summary>
        /// VARCHAR(5)
        ///</summary>
        public string 旧システムデータ4 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 並び順 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 入力順 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 有効フラグ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 削除フラグ { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 削除日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 削除者ID { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 作成日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 作成者ID { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 更新日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 更新者ID { get; set; }
    }
}
