/*
 * Carries one 資格マスタ row as settable properties with the same names as the table columns.
 * getModelList in QcaMstBaseController fills them, and the insert and update methods read them
 * back into SQL parameters. The int and DateTime properties cannot hold null, so a new instance
 * starts at 0 and DateTime.MinValue.
 */
using System;
using Ns.Common;
using Ns;
using Galvetix.Utility.Provider.Common;
namespace QcaMst.BaseModel
{
    public class QcaMstBaseModel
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
		public int 資格SEQ
        {
            get;
            set;
        }
		public string 資格コード
        {
            get;
            set;
        }
		public string 資格名称
        {
            get;
            set;
        }
		public int 資格手当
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
