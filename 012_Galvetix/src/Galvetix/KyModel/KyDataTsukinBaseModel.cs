using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与データ通勤手当
    /// </summary>
    public class KyDataTsukinBaseModel
    {
        /// <summary>CustomerId</summary>
        public string CustomerId { get; set; }
        /// <summary>事業所SEQ</summary>
        public int 事業所SEQ { get; set; }
        /// <summary>支給月度</summary>
        public string 支給月度 { get; set; }
        /// <summary>個人SEQ</summary>
        public int 個人SEQ { get; set; }
        /// <summary>体系グループSEQ</summary>
        public int 体系グループSEQ { get; set; }
        /// <summary>通勤手当SEQ</summary>
        public int 通勤手当SEQ { get; set; }
        /// <summary>通勤手当区分</summary>
        public string 通勤手当区分 { get; set; }
        /// <summary>通勤手当支給額</summary>
        public int 通勤手当支給額 { get; set; }
        /// <summary>通勤手当支給月数</summary>
        public int 通勤手当支給月数 { get; set; }
        /// <summary>通勤手当支給開始月</summary>
        public int 通勤手当支給開始月 { get; set; }
        /// <summary>通勤手当月額</summary>
        public int 通勤手当月額 { get; set; }
        /// <summary>通勤手当課税区分</summary>
        public string 通勤手当課税区分 { get; set; }
        /// <summary>通勤手当非課税限度額</summary>
        public int 通勤手当非課税限度額 { get; set; }
        /// <summary>作成日時</summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>作成者ID</summary>
        public string 作成者ID { get; set; }
        /// <summary>更新日時</summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>更新者ID</summary>
        public string 更新者ID { get; set; }
    }
}
