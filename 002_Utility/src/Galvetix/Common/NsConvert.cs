namespace Galvetix.Common
{
    /// <summary>
    /// Galvetix.Common.NsConvert.ToDBString(…) などの呼び出し用の名前。
    /// 処理は Ns.Common.NsConvert にだけあり、このクラスはそれを継承して同じ静的メンバーを見せる。
    /// </summary>
    public abstract class NsConvert : Ns.Common.NsConvert
    {
    }
}
