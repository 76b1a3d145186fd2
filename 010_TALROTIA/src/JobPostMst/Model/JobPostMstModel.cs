/*
 * Empty subclass of JobPostMstBaseModel that adds no members, so it behaves exactly like its base.
 */
using System.Data.Common;
using Ns.Common;
using Ns;
using Galvetix.Utility.Provider.Common;
using JobPostMst.BaseModel;

namespace JobPostMst.Model
{
	public class JobPostMstModel : JobPostMstBaseModel
    {
        //自動生成のメソッドを実行したくない場合は、このファイルに記述してください。
        //もし、自動生成のメソッドを上書きしたい場合は、同名のメソッドをこのファイルに記述してください。

    }
}
