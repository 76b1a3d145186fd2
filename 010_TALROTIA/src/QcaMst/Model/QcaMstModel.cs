/*
 * Empty subclass of QcaMstBaseModel; both QcaMst controllers accept and return this type.
 */
using System.Data.Common;
using Ns.Common;
using Ns;
using Galvetix.Utility.Provider.Common;
using QcaMst.BaseModel;

namespace QcaMst.Model
{
	public class QcaMstModel : QcaMstBaseModel
    {
        //自動生成のメソッドを実行したくない場合は、このファイルに記述してください。
        //もし、自動生成のメソッドを上書きしたい場合は、同名のメソッドをこのファイルに記述してください。

    }
}
