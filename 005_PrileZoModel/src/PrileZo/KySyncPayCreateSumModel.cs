using System;
using System.Collections.Generic;

namespace PrileZo
{
  /// <summary>
  /// 賃金作成集計
  /// </summary>
  public class KySyncPayCreateSumModel
  {
        /// <summary>
        /// 支給月度
        /// </summary>
        public DateTime 支給月度 { get; set; }
        /// <summary>
        /// 社労給与の件数
        /// </summary>
        public int 社労法務_給与件数 { get; set; }
        /// <summary>
        /// 社労給与の合計
        /// </summary>
        public Int64 社労法務_給与合計 { get; set; }
        /// <summary>
        /// 社労賃金の件数
        /// </summary>
        public int 社労法務_賃金件数 { get; set; }
        /// <summary>
        /// 社労賃金の合計
        /// </summary>
        public Int64 社労法務_賃金合計 { get; set; }
        /// <summary>
        /// 次世代給与の件数
        /// </summary>
        public int 次世代_給与件数 { get; set; }
        /// <summary>
        /// 次世代給与の合計
        /// </summary>
        public Int64 次世代_給与合計 { get; set; }
        /// <summary>
        /// 差異（社労法務）
        /// </summary>
        public Int64 差異_社労法務 { get; set; }
        /// <summary>
        /// 差異（次世代）
        /// </summary>
        public Int64 差異_次世代 { get; set; }
        /// <summary>
        /// 賃金次世代作成フラグ
        /// </summary>
        public string 賃金次世代作成フラグ { get; set; } = "";
        /// <summary>
        /// 差異のある給与件数
        /// </summary>
        public int 差異_給与件数 { get; set; }
        /// <summary>
        /// 差異のある給与額
        /// </summary>
        public Int64 差異_給与額 { get; set; }
        /// <summary>
        /// 差異のある賃金件数
        /// </summary>
        public int 差異_賃金件数 { get; set; }
        /// <summary>
        /// 差異のある賃金額
        /// </summary>
        public Int64 差異_賃金額 { get; set; }
        /// <summary>
        /// 賃金作成日時
        /// </summary>
        public DateTime 賃金作成日時 { get; set; }

        /// <summary>
        /// 今回_賃金の件数
        /// </summary>
        public int 今回_賃金作成件数_新規 { get; set; }
        /// <summary>
        /// 今回_賃金の件数
        /// </summary>
        public int 今回_賃金作成件数_上書き { get; set; }
        /// <summary>
        /// 今回比較した給与件数
        /// </summary>
        public int 今回_給与比較件数_未計算 { get; set; }
        /// <summary>
        /// 今回比較した給与件数
        /// </summary>
        public int 今回_給与比較件数_一致 { get; set; }
        /// <summary>
        /// 今回比較した給与件数
        /// </summary>
        public int 今回_給与比較件数_不一致 { get; set; }

        /// <summary>
        /// Created empty, so it is never null unless a caller assigns null; a month with no
        /// employees gives an empty list, not a missing one.
        /// </summary>
        public List<KySyncPayCreateKjnModel> 賃金個人リスト { get; set; } = new List<KySyncPayCreateKjnModel>();
    }

    /// <summary>
    /// 賃金作成個人
    /// </summary>
    public class KySyncPayCreateKjnModel
    {
        /// <summary>
        /// Each entry holds one employee's figures for the month of the owning summary, which
        /// carries no other link to the employee.
        /// </summary>
        public int 個人SEQ { get; set; }
        /// <summary>
        /// These string properties start as null, unlike 賃金次世代作成フラグ in the summary, so readers must
        /// allow for a null code or name.
        /// </summary>
        public string 個人コード { get; set; }
        public string 姓 { get; set; }
        /// <summary>
        /// The surname and given name are kept apart; any display that joins them must handle
        /// either part being null.
        /// </summary>
        public string 名 { get; set; }

        /// <summary>
        /// 社労法務のデータがあるかどうか
        /// </summary>
        public bool 社労法務_給与有無 { get; set; }
        /// <summary>
        /// 社労法務の支給合計額
        /// </summary>
        public Int64 社労法務_給与額 { get; set; }

        /// <summary>
        /// 社労法務のデータがあるかどうか
        /// </summary>
        public bool 社労法務_賃金有無 { get; set; }
        /// <summary>
        /// 社労法務の支給合計額
        /// </summary>
        public Int64 社労法務_賃金額 { get; set; }

        /// <summary>
        /// 次世代のデータがあるかどうか
        /// </summary>
        public bool 次世代_給与有無 { get; set; }

        /// <summary>
        /// 次世代の支給合計額
        /// </summary>
        public Int64 次世代_給与額 { get; set; }

        /// <summary>
        /// 差異（社労法務）
        /// </summary>
        public Int64 差異_社労法務 { get; set; }
        /// <summary>
        /// 差異（次世代）
        /// </summary>
        public Int64 差異_次世代 { get; set; }


    }
}
