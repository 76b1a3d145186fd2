using Ns.Common.Enums;

namespace Galvetix.Controls
{
    /// <summary>メッセージコードで引いたメッセージの内容</summary>
    public class NsMessage
    {
        public string MessageId { get; set; } = "";
        public string Text { get; set; } = "";
        public string Title { get; set; } = "";
        public NsMessageBoxIcon Icon { get; set; } = NsMessageBoxIcon.Information;
        public NsMessageButtons Buttons { get; set; } = NsMessageButtons.OK;
    }

    /// <summary>NsMessageBox にメッセージ文言を渡す（DBMessageProvider はデータベースから読む）</summary>
    public interface IMessageProvider
    {
        /// <summary>コードのメッセージ（無ければ null）</summary>
        NsMessage GetMessage(string messageId);
    }
}
