using Newtonsoft.Json;

namespace CALVERIA.Model {
	/// <summary>
	///  事業所社保情報（Modelクラス）
	/// </summary>
	public class JgySyahoMstModel : JgySyahoMstBaseModel { }
}
