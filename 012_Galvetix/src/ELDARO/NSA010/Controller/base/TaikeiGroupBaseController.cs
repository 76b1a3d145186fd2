namespace ELDARO.NSA010.Controller.@base
{
    /// <summary>
    /// 体系グループを取り扱う処理を定義する
    /// </summary>
    public class TaikeiGroupBaseController
    {
    }
}
