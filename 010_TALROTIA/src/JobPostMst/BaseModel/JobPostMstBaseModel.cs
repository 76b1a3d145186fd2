/*
 * Holds one 役職 record as settable properties, one for each field that the matching controller
 * reads or writes. CustomerId, 事業所SEQ and 役職SEQ form the key. The int and DateTime properties are
 * value types, so a new instance starts with 0 and DateTime.MinValue rather than null.
 */
using System;
using Ns.Common;
using Ns;
using Galvetix.Utility.Provider.Common;
namespace JobPostMst.BaseModel
{
    public class JobPostMstBaseModel
    {
		public string CustomerId
        {
            get;
            set;
        }
		public int 事業所SEQ
        {
            get;
            set;
        }
		public int 役職SEQ
        {
            get;
            set;
        }
		public string 役職コード
        {
            get;
            set;
        }
		public string 役職名称
        {
            get;
            set;
        }
		public int 役職手当
        {
            get;
            set;
        }
		public string 削除フラグ
        {
            get;
            set;
        }
		public DateTime 削除日時
        {
            get;
            set;
        }
		public string 削除者ID
        {
            get;
            set;
        }
		public DateTime 作成日時
        {
            get;
            set;
        }
		public string 作成者ID
        {
            get;
            set;
        }
		public DateTime 更新日時
        {
            get;
            set;
        }
		public string 更新者ID
        {
            get;
            set;
        }

        public int StartID { get; set; }
        public int EndID { get; set; }
        public int StartNumber { get; set; }
        public int EndNumber { get; set; }

    }
}
