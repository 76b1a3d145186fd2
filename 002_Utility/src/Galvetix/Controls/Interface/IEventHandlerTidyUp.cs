using Galvetix.Controls.Util;

namespace Galvetix.Controls.Interface
{
    /// <summary>
    /// 読み込み後に TidyUp を通知する画面。ホストは受け取った ControlTidyUp で倍率を適用する。
    /// </summary>
    public interface IEventHandlerTidyUp
    {
        event EventHandler<ControlTidyUp> TidyUp;
    }
}
