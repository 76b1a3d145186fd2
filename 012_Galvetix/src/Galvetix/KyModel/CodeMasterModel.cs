namespace Galvetix.KyModel
{
    /// <summary>
    /// コードマスターモデル[CodeMasterModel]
    /// </summary>
    public class CodeMasterModel : CodeMasterBaseModel
    {
    }
}
