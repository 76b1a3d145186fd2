using System;

namespace ELDARO.NSA006.Model.@base
{
    /// <summary>
    /// 給与項目テーブル基礎情報モデル
    /// </summary>
    public class KyItemBaseModel
    {
        /// <summary>
        /// 会社ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 項目SEQ
        /// </summary>
        public int 項目SEQ { get; set; }
        /// <summary>
        /// 項目分類
        /// </summary>
        public string 項目分類 { get; set; }
        /// <summary>
        /// 項目タイプ
        /// </summary>
        public string 項目タイプ { get; set; }
        /// <summary>
        /// 項目名称
        /// </summary>
        public string 項目名称 { get; set; }
        /// <summary>
        /// 項目名称1
        /// </summary>
        public string 項目名称1 { get; set; }
        /// <summary>
        /// 項目名称2
        /// </summary>
        public string 項目名称2 { get; set; }
        /// <summary>
        /// 項目名称3
        /// </summary>
        public string 項目名称3 { get; set; }
        /// <summary>
        /// 項目名称4
        /// </summary>
        public string 項目名称4 { get; set; }
        /// <summary>
        /// 項目セットID
        /// </summary>
        public string 項目セットID { get; set; }
        /// <summary>
        /// 項目セット連番
        /// </summary>
        public int 項目セット連番 { get; set; }
        /// <summary>
        /// 属性変更可否
        /// </summary>
        public string 属性変更可否 { get; set; }
        /// <summary>
        /// 入力区分
        /// </summary>
        public string 入力区分 { get; set; }
        /// <summary>
        /// 標準入力区分
        /// </summary>
        public string 標準入力区分 { get; set; }
        /// <summary>
        /// 入力単位
        /// </summary>
        public string 入力単位 { get; set; }
        /// <summary>
        /// 整数部桁数
        /// </summary>
        public int 整数部桁数 { get; set; }
        /// <summary>
        /// 小数部桁数
        /// </summary>
        public int 小数部桁数 { get; set; }
        /// <summary>
        /// まるめ方法
        /// </summary>
        public string まるめ方法 { get; set; }
        /// <summary>
        /// 割増率
        /// </summary>
        public int 割増率 { get; set; }
        /// <summary>
        /// 加算区分
        /// </summary>
        public string 加算区分 { get; set; }
        /// <summary>
        /// 時間外基礎
        /// </summary>
        public string 時間外基礎 { get; set; }
        /// <summary>
        /// 不就労基礎
        /// </summary>
        public string 不就労基礎 { get; set; }
        /// <summary>
        /// 割増基礎区分
        /// </summary>
        public string 割増基礎区分 { get; set; }
        /// <summary>
        /// 社保算定基礎
        /// </summary>
        public string 社保算定基礎 { get; set; }
        /// <summary>
        /// 労保算定基礎
        /// </summary>
        public string 労保算定基礎 { get; set; }
        /// <summary>
        /// 課税区分
        /// </summary>
        public string 課税区分 { get; set; }
        /// <summary>
        /// 固定的賃金区分
        /// </summary>
        public string 固定的賃金区分 { get; set; }
        /// <summary>
        /// 日割り計算有無
        /// </summary>
        public string 日割り計算有無 { get; set; }
        /// <summary>
        /// 有休加算区分
        /// </summary>
        public string 有休加算区分 { get; set; }
        /// <summary>
        /// 有休加算対象区分
        /// </summary>
        public string 有休加算対象区分 { get; set; }
        /// <summary>
        /// 欠勤控除単価区分
        /// </summary>
        public string 欠勤控除単価区分 { get; set; }
        /// <summary>
        /// 介護保険料加算区分
        /// </summary>
        public string 介護保険料加算区分 { get; set; }
        /// <summary>
        /// まるめ時期
        /// </summary>
        public string まるめ時期 { get; set; }
        /// <summary>
        /// 通勤手当減額区分
        /// </summary>
        public string 通勤手当減額区分 { get; set; }
        /// <summary>
        /// 基礎単価使用区分
        /// </summary>
        public string 基礎単価使用区分 { get; set; }
        /// <summary>
        /// 手当消費税区分
        /// </summary>
        public string 手当消費税区分 { get; set; }
        /// <summary>
        /// 小数非課税区分
        /// </summary>
        public string 小数非課税区分 { get; set; }
        /// <summary>
        /// 印字有無
        /// </summary>
        public string 印字有無 { get; set; }
        /// <summary>
        /// 旧システム項目分類
        /// </summary>
        public string 旧システム項目分類 { get; set; }
        /// <summary>
        /// 旧システム項目タイプ
        /// </summary>
        public string 旧システム項目タイプ { get; set; }
        /// <summary>
        /// 旧システム項目番号
        /// </summary>
        public string 旧システム項目番号 { get; set; }
        /// <summary>
        /// 旧システム計算式数
        /// </summary>
        public int 旧システム計算式数 { get; set; }
        /// <summary>
        /// 旧システムデータ1
        /// </summary>
        public int 旧システムデータ1 { get; set; }
        /// <summary>
        /// 旧システムデータ2
        /// </summary>
        public int 旧システムデータ2 { get; set; }
        /// <summary>
        /// 旧システムデータ3
        /// </summary>
        public string 旧システムデータ3 { get; set; }
        /// <summary>
        /// 旧システムデータ4
        /// </summary>
        public string 旧システムデータ4 { get; set; }
        /// <summary>
        /// 並び順
        /// </summary>
        public int 並び順 { get; set; }
        /// <summary>
        /// 入力順
        /// </summary>
        public int 入力順 { get; set; }
        /// <summary>
        /// 有効フラグ
        /// </summary>
        public string 有効フラグ { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }

        //
        // データ分割プロパティ群
        //

        /// <summary>
        /// 開始ID
        /// </summary>
        public int StartID { get; set; }

        /// <summary>
        /// 終了ID
        /// </summary>
        public int EndID { get; set; }

        /// <summary>
        /// 開始番号
        /// </summary>
        public int StartNumber { get; set; }

        /// <summary>
        /// 終了番号
        /// </summary>
        public int EndNumber { get; set; }
    }
}
