/*
 * Extends KikinOrgRateMstBaseModel with two settable boolean flags and adds no other members.
 */
using NSC003.Model.@base;

namespace NSC003.Model
{
    /// <summary>
    /// 基金団体料率マスタモデル
    /// </summary>
    public class KikinOrgRateMstModel : KikinOrgRateMstBaseModel
    {
        public bool IsOver65Checked { get; set; }
        public bool IsShoyoChecked { get; set; }
    }
}
