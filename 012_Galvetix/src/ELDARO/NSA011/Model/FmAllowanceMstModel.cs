/*
 * Adds the group code and name to the allowance model; SearchForCode filters on the code.
 */
namespace ELDARO.NSA011.Model
{
    using ELDARO.NSA011.Model.@base;

    /// <summary>
    /// 家族手当マスタに関するのデータのモデル
    /// </summary>
    public class FmAllowanceMstModel : FmAllowanceMstBaseModel
    {
        public string 体系グループコード { get; set; }
        public string 体系グループ名称 { get; set; }
    }

}
