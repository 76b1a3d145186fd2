using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Ns.Common.Enums;

namespace Galvetix.Controls
{
    /// <summary>
    /// メッセージマスタ（メッセージコード・タイトル・メッセージ）とメッセージ表示設定（アイコン・ボタン）からメッセージを引く。
    /// 最初に引いたときに全件を読み込み、以降は読み込んだものを使う。アイコンが無ければコードの種別
    /// （_E エラー、_W 警告、_Q 質問、それ以外はお知らせ）、ボタンが無ければ OK。
    /// </summary>
    public class DBMessageProvider : IMessageProvider
    {
        private const string SelectSql = "SELECT m.メッセージコード, m.タイトル, m.メッセージ, d.アイコン, d.ボタン FROM メッセージマスタ m LEFT JOIN メッセージ表示設定 d ON d.メッセージコード = m.メッセージコード";

        private Dictionary<string, NsMessage> messages;

        public NsMessage GetMessage(string messageId)
        {
            if (messages == null)
            {
                // 画面のスレッドで待ち合わせても止まらないよう、読み込みは別スレッドで行う
                messages = Task.Run(LoadAsync).GetAwaiter().GetResult();
            }
            return messages.TryGetValue(messageId, out var msg) ? msg : null;
        }

        private static NsMessageBoxIcon IconOfCode(string id)
        {
            if (id.Contains("_E")) return NsMessageBoxIcon.Error;
            if (id.Contains("_W")) return NsMessageBoxIcon.Warning;
            if (id.Contains("_Q")) return NsMessageBoxIcon.Question;
            return NsMessageBoxIcon.Information;
        }

        private static async Task<Dictionary<string, NsMessage>> LoadAsync()
        {
            var result = new Dictionary<string, NsMessage>();
            var db = new DBCommon();
            try
            {
                await db.Open(false);
                DataTable dt = await db.GetDataAsync(SelectSql);
                foreach (DataRow row in dt.Rows)
                {
                    string id = NsConvert.toString(row["メッセージコード"]);
                    result[id] = new NsMessage
                    {
                        MessageId = id,
                        Text = NsConvert.toString(row["メッセージ"]).Replace("\\n", Environment.NewLine),
                        Title = NsConvert.toString(row["タイトル"]),
                        Icon = Enum.TryParse(NsConvert.toString(row["アイコン"]), true, out NsMessageBoxIcon icon) ? icon : IconOfCode(id),
                        Buttons = Enum.TryParse(NsConvert.toString(row["ボタン"]), true, out NsMessageButtons buttons) ? buttons : NsMessageButtons.OK,
                    };
                }
            }
            finally
            {
                db.Close(true);
            }
            return result;
        }
    }
}
