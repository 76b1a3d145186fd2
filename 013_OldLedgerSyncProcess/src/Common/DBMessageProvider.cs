using System.Collections.Generic;
using Galvetix.Controls;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace OldLedgerSyncProcess.Common
{
    /// <summary>
    /// NsMessageBox のメッセージをメッセージマスタ（メッセージコード → タイトル, メッセージ）から引く
    /// </summary>
    public class DBMessageProvider : IMessageProvider
    {
        public NsMessage GetMessage(string messageId)
        {
            using var con = new DBCommon();
            System.Threading.Tasks.Task.Run(() => con.Open(false)).GetAwaiter().GetResult();
            try
            {
                var dt = System.Threading.Tasks.Task.Run(() => con.GetDataAsync("SELECT タイトル, メッセージ FROM メッセージマスタ WHERE メッセージコード = @コード",
                    new Dictionary<string, object> { ["@コード"] = messageId })).GetAwaiter().GetResult();
                if (dt == null || dt.Rows.Count == 0) { return null; }
                return new NsMessage { MessageId = messageId, Title = NsConvert.toString(dt.Rows[0]["タイトル"]), Text = NsConvert.toString(dt.Rows[0]["メッセージ"]) };
            }
            finally
            {
                con.Close(true);
            }
        }
    }
}
