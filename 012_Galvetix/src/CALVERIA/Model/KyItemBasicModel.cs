namespace CALVERIA.Model {
    /// <summary>
    ///  項目基礎マスター（Modelクラス）
    /// </summary>
    public class KyItemBasicModel : KyItemBasicBaseModel { }
}
