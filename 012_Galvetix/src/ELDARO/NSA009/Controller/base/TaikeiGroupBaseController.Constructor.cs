/*
 * Gives the partial class TaikeiGroupBaseController an empty public parameterless constructor.
 */
namespace ELDARO.NSA009.Controller.@base
{
    /// <summary>
    /// 体系グループ関連処理基底コントローラークラス
    /// </summary>

    public partial class TaikeiGroupBaseController
    {

        public TaikeiGroupBaseController()
        {
        }
    }
}
