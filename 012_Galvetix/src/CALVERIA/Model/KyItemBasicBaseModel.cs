using System;
using Newtonsoft.Json;

namespace CALVERIA.Model {
    /// <summary>
    ///  項目基礎マスターのベースモデル
    /// </summary>
    public class KyItemBasicBaseModel {

        /// <summary>
        ///  項目分類, type: System.String
        /// </summary>
        public string 項目分類 { get; set; }

        /// <summary>
        ///  項目タイプ, type: System.String
        /// </summary>
        public string 項目タイプ { get; set; }

        /// <summary>
        ///  項目基礎名称, type: System.String
        /// </summary>
        public string 項目基礎名称 { get; set; }

        /// <summary>
        ///  項目名称1, type: System.String
        /// </summary>
        public string 項目名称1 { get; set; }

        /// <summary>
        ///  項目名称2, type: System.String
        /// </summary>
        public string 項目名称2 { get; set; }

        /// <summary>
        ///  項目名称3, type: System.String
        /// </summary>
        public string 項目名称3 { get; set; }

        /// <summary>
        ///  項目名称4, type: System.String
        /// </summary>
        public string 項目名称4 { get; set; }

        /// <summary>
        ///  項目セットID, type: System.String
        /// </summary>
        public string 項目セットID { get; set; }

        /// <summary>
        ///  属性変更可否, type: System.String
        /// </summary>
        public string 属性変更可否 { get; set; }

        /// <summary>
        ///  標準入力区分, type: System.String
        /// </summary>
        public string 標準入力区分 { get; set; }

        /// <summary>
        ///  入力単位, type: System.String
        /// </summary>
        public string 入力単位 { get; set; }

        /// <summary>
        ///  整数部桁数, type: System.String
        /// </summary>
        public string 整数部桁数 { get; set; }

        /// <summary>
        ///  小数部桁数, type: System.String
        /// </summary>
        public string 小数部桁数 { get; set; }

        /// <summary>
        ///  まるめ方法, type: System.String
        /// </summary>
        public string まるめ方法 { get; set; }

        /// <summary>
        ///  割増率, type: System.Int32
        /// </summary>
        public int 割増率 { get; set; }

        /// <summary>
        ///  加算区分, type: System.String
        /// </summary>
        public string 加算区分 { get; set; }

        /// <summary>
        ///  時間外基礎, type: System.String
        /// </summary>
        public string 時間外基礎 { get; set; }

        /// <summary>
        ///  不就労基礎, type: System.String
        /// </summary>
        public string 不就労基礎 { get; set; }

        /// <summary>
        ///  割増基礎区分, type: System.String
        /// </summary>
        public string 割増基礎区分 { get; set; }

        /// <summary>
        ///  社保算定基礎, type: System.String
        /// </summary>
        public string 社保算定基礎 { get; set; }

        /// <summary>
        ///  労保算定基礎, type: System.String
        /// </summary>
        public string 労保算定基礎 { get; set; }

        /// <summary>
        ///  課税区分, type: System.String
        /// </summary>
        public string 課税区分 { get; set; }

        /// <summary>
        ///  固定的賃金区分, type: System.String
        /// </summary>
        public string 固定的賃金区分 { get; set; }

        /// <summary>
        ///  印字有無, type: System.String
        /// </summary>
        public string 印字有無 { get; set; }

        /// <summary>
        ///  日割り計算有無, type: System.String
        /// </summary>
        public string 日割り計算有無 { get; set; }

        /// <summary>
        ///  有休加算区分, type: System.String
        /// </summary>
        public string 有休加算区分 { get; set; }

        /// <summary>
        ///  有休加算対象区分, type: System.String
        /// </summary>
        public string 有休加算対象区分 { get; set; }

        /// <summary>
        ///  欠勤控除単価区分, type: System.String
        /// </summary>
        public string 欠勤控除単価区分 { get; set; }

        /// <summary>
        ///  介護保険料加算区分, type: System.String
        /// </summary>
        public string 介護保険料加算区分 { get; set; }

        /// <summary>
        ///  まるめ時期, type: System.String
        /// </summary>
        public string まるめ時期 { get; set; }

        /// <summary>
        ///  通勤手当減額区分, type: System.String
        /// </summary>
        public string 通勤手当減額区分 { get; set; }

        /// <summary>
        ///  基礎単価使用区分, type: System.String
        /// </summary>
        public string 基礎単価使用区分 { get; set; }

        /// <summary>
        ///  手当消費税区分, type: System.String
        /// </summary>
        public string 手当消費税区分 { get; set; }

        /// <summary>
        ///  小数非課税区分, type: System.String
        /// </summary>
        public string 小数非課税区分 { get; set; }

        /// <summary>
        ///  旧システム項目分類, type: System.String
        /// </summary>
        public string 旧システム項目分類 { get; set; }

        /// <summary>
        ///  旧システム項目タイプ, type: System.String
        /// </summary>
        public string 旧システム項目タイプ { get; set; }

        /// <summary>
        ///  並び順, type: System.Int32
        /// </summary>
        public int 並び順 { get; set; }

        /// <summary>
        ///  入力順, type: System.Int32
        /// </summary>
        public int 入力順 { get; set; }

        /// <summary>
        ///  削除フラグ, type: System.String
        /// </summary>
        public string 削除フラグ { get; set; }

        /// <summary>
        ///  削除日時, type: System.DateTime
        /// </summary>
        public DateTime 削除日時 { get; set; }

        /// <summary>
        ///  削除者ID, type: System.String
        /// </summary>
        public string 削除者ID { get; set; }

        /// <summary>
        ///  作成日時, type: System.DateTime
        /// </summary>
        public DateTime 作成日時 { get; set; }

        /// <summary>
        ///  作成者ID, type: System.String
        /// </summary>
        public string 作成者ID { get; set; }

        /// <summary>
        ///  更新日時, type: System.DateTime
        /// </summary>
        public DateTime 更新日時 { get; set; }

        /// <summary>
        ///  更新者ID, type: System.String
        /// </summary>
        public string 更新者ID { get; set; }
    }
}
