using System;

namespace ELDARO.NSA005.Model.@base
{
    /// <summary>
    /// 給与項目Base Model
    /// </summary>
    public class KyItemBaseModel
    {

        #region CustomerId
        /// <summary>
        /// CustomerId
        /// </summary>        
        public string CustomerId { get; set; }
        #endregion

        #region 事業所SEQ
        /// <summary>
        /// 事業所SEQ
        /// </summary>        
        public int 事業所SEQ { get; set; }
        #endregion

        #region 体系グループSEQ
        /// <summary>
        /// 体系グループSEQ
        /// </summary>        
        public int 体系グループSEQ { get; set; }
        #endregion

        #region 項目SEQ
        /// <summary>
        /// 項目SEQ
        /// </summary>        
        public int 項目SEQ { get; set; }
        #endregion

        #region 項目分類
        /// <summary>
        /// 項目分類
        /// </summary>        
        public string 項目分類 { get; set; }
        #endregion

        #region 項目タイプ
        /// <summary>
        /// 項目タイプ
        /// </summary>        
        public string 項目タイプ { get; set; }
        #endregion

        #region 項目名称
        /// <summary>
        /// 項目名称
        /// </summary>        
        public string 項目名称 { get; set; }
        #endregion

        #region 項目名称1
        /// <summary>
        /// 項目名称1
        /// </summary>        
        public string 項目名称1 { get; set; }
        #endregion

        #region 項目名称2
        /// <summary>
        /// 項目名称2
        /// </summary>        
        public string 項目名称2 { get; set; }
        #endregion

        #region 項目名称3
        /// <summary>
        /// 項目名称3
        /// </summary>        
        public string 項目名称3 { get; set; }
        #endregion

        #region 項目名称4
        /// <summary>
        /// 項目名称4
        /// </summary>        
        public string 項目名称4 { get; set; }
        #endregion

        #region 項目セットID
        /// <summary>
        /// 項目セットID
        /// </summary>        
        public string 項目セットID { get; set; }
        #endregion

        #region 項目セット連番
        /// <summary>
        /// 項目セット連番
        /// </summary>        
        public int 項目セット連番 { get; set; }
        #endregion

        #region 属性変更可否
        /// <summary>
        /// 属性変更可否
        /// </summary>        
        public string 属性変更可否 { get; set; }
        #endregion

        #region 入力区分
        /// <summary>
        /// 入力区分
        /// </summary>        
        public string 入力区分 { get; set; }
        #endregion

        #region 標準入力区分
        /// <summary>
        /// 標準入力区分
        /// </summary>        
        public string 標準入力区分 { get; set; }
        #endregion

        #region 入力単位
        /// <summary>
        /// 入力単位
        /// </summary>        
        public string 入力単位 { get; set; }
        #endregion

        #region 整数部桁数
        /// <summary>
        /// 整数部桁数
        /// </summary>        
        public int 整数部桁数 { get; set; }
        #endregion

        #region 小数部桁数
        /// <summary>
        /// 小数部桁数
        /// </summary>        
        public int 小数部桁数 { get; set; }
        #endregion

        #region まるめ方法
        /// <summary>
        /// まるめ方法
        /// </summary>        
        public string まるめ方法 { get; set; }
        #endregion

        #region 割増率
        /// <summary>
        /// 割増率
        /// </summary>        
        public int 割増率 { get; set; }
        #endregion

        #region 加算区分
        /// <summary>
        /// 加算区分
        /// </summary>        
        public string 加算区分 { get; set; }
        #endregion

        #region 時間外基礎
        /// <summary>
        /// 時間外基礎
        /// </summary>        
        public string 時間外基礎 { get; set; }
        #endregion

        #region 不就労基礎
        /// <summary>
        /// 不就労基礎
        /// </summary>        
        public string 不就労基礎 { get; set; }
        #endregion

        #region 割増基礎区分
        /// <summary>
        /// 割増基礎区分
        /// </summary>        
        public string 割増基礎区分 { get; set; }
        #endregion

        #region 社保算定基礎
        /// <summary>
        /// 社保算定基礎
        /// </summary>        
        public string 社保算定基礎 { get; set; }
        #endregion

        #region 労保算定基礎
        /// <summary>
        /// 労保算定基礎
        /// </summary>        
        public string 労保算定基礎 { get; set; }
        #endregion

        #region 課税区分
        /// <summary>
        /// 課税区分
        /// </summary>        
        public string 課税区分 { get; set; }
        #endregion

        #region 固定的賃金区分
        /// <summary>
        /// 固定的賃金区分
        /// </summary>        
        public string 固定的賃金区分 { get; set; }
        #endregion

        #region 日割り計算有無
        /// <summary>
        /// 日割り計算有無
        /// </summary>        
        public string 日割り計算有無 { get; set; }
        #endregion

        #region 有休加算区分
        /// <summary>
        /// 有休加算区分
        /// </summary>        
        public string 有休加算区分 { get; set; }
        #endregion

        #region 有休加算対象区分
        /// <summary>
        /// 有休加算対象区分
        /// </summary>        
        public string 有休加算対象区分 { get; set; }
        #endregion

        #region 欠勤控除単価区分
        /// <summary>
        /// 欠勤控除単価区分
        /// </summary>        
        public string 欠勤控除単価区分 { get; set; }
        #endregion

        #region 介護保険料加算区分
        /// <summary>
        /// 介護保険料加算区分
        /// </summary>        
        public string 介護保険料加算区分 { get; set; }
        #endregion

        #region まるめ時期
        /// <summary>
        /// まるめ時期
        /// </summary>        
        public string まるめ時期 { get; set; }
        #endregion

        #region 通勤手当減額区分
        /// <summary>
        /// 通勤手当減額区分
        /// </summary>        
        public string 通勤手当減額区分 { get; set; }
        #endregion

        #region 基礎単価使用区分
        /// <summary>
        /// 基礎単価使用区分
        /// </summary>        
        public string 基礎単価使用区分 { get; set; }
        #endregion

        #region 手当消費税区分
        /// <summary>
        /// 手当消費税区分
        /// </summary>        
        public string 手当消費税区分 { get; set; }
        #endregion

        #region 小数非課税区分
        /// <summary>
        /// 小数非課税区分
        /// </summary>        
        public string 小数非課税区分 { get; set; }
        #endregion

        #region 印字有無
        /// <summary>
        /// 印字有無
        /// </summary>        
        public string 印字有無 { get; set; }
        #endregion

        #region 旧システム項目分類
        /// <summary>
        /// 旧システム項目分類
        /// </summary>        
        public string 旧システム項目分類 { get; set; }
        #endregion

        #region 旧システム項目タイプ
        /// <summary>
        /// 旧システム項目タイプ
        /// </summary>        
        public string 旧システム項目タイプ { get; set; }
        #endregion

        #region 旧システム項目番号
        /// <summary>
        /// 旧システム項目番号
        /// </summary>        
        public string 旧システム項目番号 { get; set; }
        #endregion

        #region 旧システム計算式数
        /// <summary>
        /// 旧システム計算式数
        /// </summary>        
        public int 旧システム計算式数 { get; set; }
        #endregion

        #region 旧システムデータ1
        /// <summary>
        /// 旧システムデータ1
        /// </summary>        
        public int 旧システムデータ1 { get; set; }
        #endregion

        #region 旧システムデータ2
        /// <summary>
        /// 旧システムデータ2
        /// </summary>        
        public int 旧システムデータ2 { get; set; }
        #endregion

        #region 旧システムデータ3
        /// <summary>
        /// 旧システムデータ3
        /// </summary>        
        public string 旧システムデータ3 { get; set; }
        #endregion

        #region 旧システムデータ4
        /// <summary>
        /// 旧システムデータ4
        /// </summary>        
        public string 旧システムデータ4 { get; set; }
        #endregion

        #region 並び順
        /// <summary>
        /// 並び順
        /// </summary>        
        public int 並び順 { get; set; }
        #endregion

        #region 入力順
        /// <summary>
        /// 入力順
        /// </summary>        
        public int 入力順 { get; set; }
        #endregion

        #region 有効フラグ
        /// <summary>
        /// 有効フラグ
        /// </summary>        
        public string 有効フラグ { get; set; }
        #endregion

        #region 削除フラグ
        /// <summary>
        /// 削除フラグ
        /// </summary>        
        public string 削除フラグ { get; set; }
        #endregion

        #region 削除日時
        /// <summary>
        /// 削除日時
        /// </summary>        
        public DateTime 削除日時 { get; set; }
        #endregion

        #region 削除者ID
        /// <summary>
        /// 削除者ID
        /// </summary>        
        public string 削除者ID { get; set; }
        #endregion

        #region 作成日時
        /// <summary>
        /// 作成日時
        /// </summary>        
        public DateTime 作成日時 { get; set; }
        #endregion

        #region 作成者ID
        /// <summary>
        /// 作成者ID
        /// </summary>        
        public string 作成者ID { get; set; }
        #endregion

        #region 更新日時
        /// <summary>
        /// 更新日時
        /// </summary>        
        public DateTime 更新日時 { get; set; }
        #endregion

        #region 更新者ID
        /// <summary>
        /// 更新者ID
        /// </summary>        
        public string 更新者ID { get; set; }
        #endregion
        #region StartID
        /// <summary>
        /// StartID
        /// </summary>        
        public int StartID { get; set; }
        #endregion

        #region EndID
        /// <summary>
        /// EndID
        /// </summary>        
        public int EndID { get; set; }
        #endregion

        #region StartNumber
        /// <summary>
        /// StartNumber
        /// </summary>        
        public int StartNumber { get; set; }
        #endregion

        #region EndNumber
        /// <summary>
        /// EndNumber
        /// </summary>        
        public int EndNumber { get; set; }
        #endregion
    }
}
