using Ns.Common.Enums;

namespace Galvetix.Controls
{
    /// <summary>
    /// メッセージダイアログ。
    /// ・メッセージコード指定（"SYSCOMMON_W000005" など）: 文言・タイトル・アイコン・ボタンは Initialize で渡された
    ///   IMessageProvider から引く。{0} などは param のキーで置き換え、addMessage は改行して後ろに付ける。
    ///   戻り値は押されたボタンの位置（0 = 先頭の はい/OK）。コードが見つからなければ指定文字列をそのまま表示する。
    /// ・文言・タイトル・アイコン・ボタン指定: 戻り値は NsDialogResult の値（OK=1, Yes=2, No=3, Cancel=4, 閉じた=0）。
    /// </summary>
    public static class NsMessageBox
    {
        /// <summary>ボタン位置（メッセージコード指定の戻り値）</summary>
        public static class IndexYesNo
        {
            public const int Yes = 0;
            public const int No = 1;
        }

        private static IMessageProvider provider;

        /// <summary>ダイアログのオーナーにするメイン画面</summary>
        public static Form MainForm { get; set; }

        /// <summary>メッセージの取得元を設定する（mainForm を渡すと MainForm も設定する）</summary>
        public static void Initialize(IMessageProvider messageProvider, Form mainForm = null)
        {
            provider = messageProvider;
            if (mainForm != null) MainForm = mainForm;
        }

        /// <summary>コードのメッセージを組み立てる（置換・追加文言込み）</summary>
        internal static NsMessage BuildMessage(string messageId, Dictionary<string, string> param, string addMessage)
        {
            NsMessage found = null;
            if (provider != null && !string.IsNullOrEmpty(messageId))
            {
                found = provider.GetMessage(messageId);
            }
            var msg = found == null
                ? new NsMessage { MessageId = messageId, Text = messageId ?? "", Title = "メッセージ" }
                : new NsMessage { MessageId = found.MessageId, Text = found.Text ?? "", Title = found.Title ?? "", Icon = found.Icon, Buttons = found.Buttons };
            if (param != null)
            {
                foreach (var kv in param)
                {
                    msg.Text = msg.Text.Replace("{" + kv.Key + "}", kv.Value ?? "");
                }
            }
            if (!string.IsNullOrEmpty(addMessage))
            {
                msg.Text = msg.Text.Length == 0 ? addMessage : msg.Text + Environment.NewLine + addMessage;
            }
            return msg;
        }

        /// <summary>メッセージコードで表示する。戻り値は押されたボタンの位置。</summary>
        public static int ShowCustomDialog(Control parent, string messageId, Dictionary<string, string> param = null, string addMessage = null)
        {
            var msg = BuildMessage(messageId, param, addMessage);
            var buttons = ButtonsOf(msg.Buttons);
            int index = Show(parent, msg.Text, msg.Title, msg.Icon, buttons.Select(b => b.Label).ToList(), DefaultIndex(msg.Buttons));
            // ×で閉じたときは最後のボタン（いいえ・キャンセル）と同じ
            return index < 0 ? buttons.Count - 1 : index;
        }

        /// <summary>メッセージコードで表示する（オーナーの Form を渡す形）。戻り値は押されたボタンの NsDialogResult。</summary>
        public static NsDialogResult ShowCustomDialog(Form parent, string messageId, Dictionary<string, string> param)
        {
            var buttons = ButtonsOf(BuildMessage(messageId, param, null).Buttons);
            return buttons[ShowCustomDialog((Control)parent, messageId, param, null)].Result;
        }

        /// <summary>文言・タイトル・アイコン・ボタンを指定して表示する。戻り値は NsDialogResult の値。</summary>
        public static int ShowCustomDialog(Control parent, string message, string title, NsMessageBoxIcon icon, NsMessageButtons buttons = NsMessageButtons.OK, Dictionary<string, string> param = null)
        {
            if (param != null)
            {
                foreach (var kv in param) message = (message ?? "").Replace("{" + kv.Key + "}", kv.Value ?? "");
            }
            var list = ButtonsOf(buttons);
            int index = Show(parent, message, title, icon, list.Select(b => b.Label).ToList(), DefaultIndex(buttons));
            return index < 0 ? (int)NsDialogResult.None : (int)list[index].Result;
        }

        /// <summary>メイン画面をオーナーにして表示する。戻り値は NsDialogResult の値。</summary>
        public static int ShowDialog(string message, string title, NsMessageBoxIcon icon = NsMessageBoxIcon.Information, NsMessageButtons buttons = NsMessageButtons.OK)
        {
            return ShowCustomDialog(MainForm, message, title, icon, buttons);
        }

        /// <summary>画面のボタンを並べて表示する。戻り値は押されたボタンの位置（閉じた場合 -1）。</summary>
        public static int ShowDialog(string message, string title, NsMessageBoxIcon icon, List<ucButton> buttons, int defaultIndex)
        {
            var labels = buttons.Select(b => b.Title).ToList();
            return Show(MainForm, message, title, icon, labels, defaultIndex);
        }

        /// <summary>エラーを表示する（message はメッセージコードでも文言でもよい。detail があれば改行して付ける）</summary>
        public static void Error(Control parent, string message, string title = "", string detail = "")
        {
            var msg = BuildMessage(message, null, detail);
            ShowCustomDialog(parent, msg.Text, string.IsNullOrEmpty(title) ? "エラー" : title, NsMessageBoxIcon.Error, NsMessageButtons.OK);
        }

        /// <summary>メッセージコードなら文言に、そうでなければそのまま返す</summary>
        internal static string TextOf(string messageIdOrText)
        {
            if (provider == null || string.IsNullOrEmpty(messageIdOrText)) return messageIdOrText ?? "";
            return provider.GetMessage(messageIdOrText)?.Text ?? messageIdOrText;
        }

        /// <summary>お知らせを表示する</summary>
        public static void Info(Control parent, string message)
        {
            ShowCustomDialog(parent, message, "メッセージ", NsMessageBoxIcon.Information, NsMessageButtons.OK);
        }

        private static List<(string Label, NsDialogResult Result)> ButtonsOf(NsMessageButtons buttons)
        {
            switch (buttons)
            {
                case NsMessageButtons.OKCancel:
                    return new List<(string, NsDialogResult)> { ("OK", NsDialogResult.OK), ("キャンセル", NsDialogResult.Cancel) };
                case NsMessageButtons.YesNo:
                case NsMessageButtons.YesNoDefaultNo:
                    return new List<(string, NsDialogResult)> { ("はい", NsDialogResult.Yes), ("いいえ", NsDialogResult.No) };
                case NsMessageButtons.YesNoCancel:
                    return new List<(string, NsDialogResult)> { ("はい", NsDialogResult.Yes), ("いいえ", NsDialogResult.No), ("キャンセル", NsDialogResult.Cancel) };
                default:
                    return new List<(string, NsDialogResult)> { ("OK", NsDialogResult.OK) };
            }
        }

        private static int DefaultIndex(NsMessageButtons buttons) => buttons == NsMessageButtons.YesNoDefaultNo ? 1 : 0;

        private static int Show(Control parent, string message, string title, NsMessageBoxIcon icon, List<string> labels, int defaultIndex)
        {
            Form owner = parent as Form ?? parent?.FindForm() ?? MainForm;
            if (owner != null && (owner.IsDisposed || !owner.Visible)) owner = null;
            if (owner != null && owner.InvokeRequired)
            {
                return (int)owner.Invoke(new Func<int>(() => Show(owner, message, title, icon, labels, defaultIndex)));
            }
            using (var dlg = new NsMessageDialog(message ?? "", title ?? "", icon, labels, defaultIndex))
            {
                dlg.ShowDialog(owner);
                return dlg.SelectedIndex;
            }
        }
    }

    /// <summary>NsMessageBox の表示画面</summary>
    internal class NsMessageDialog : Form
    {
        /// <summary>押されたボタンの位置（閉じた場合 -1）</summary>
        public int SelectedIndex { get; private set; } = -1;

        internal Label MessageLabel { get; }

        internal List<Button> Buttons { get; } = new List<Button>();

        public NsMessageDialog(string message, string title, NsMessageBoxIcon icon, List<string> labels, int defaultIndex)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 10f);

            var iconImage = IconOf(icon);
            int left = 16;
            if (iconImage != null)
            {
                var pic = new PictureBox { Image = iconImage.ToBitmap(), Location = new Point(16, 20), Size = new Size(32, 32) };
                Controls.Add(pic);
                left = 60;
            }
            MessageLabel = new Label { Text = message, AutoSize = true, Location = new Point(left, 24), MaximumSize = new Size(520, 0) };
            Controls.Add(MessageLabel);

            var textSize = TextRenderer.MeasureText(message, Font, new Size(520, 0), TextFormatFlags.WordBreak);
            int buttonTop = Math.Max(60, 24 + textSize.Height + 20);
            int width = Math.Max(left + textSize.Width + 24, labels.Count * 100 + 24);
            ClientSize = new Size(Math.Max(260, width), buttonTop + 44);

            int x = ClientSize.Width - 12 - labels.Count * 100;
            for (int i = 0; i < labels.Count; i++)
            {
                int index = i;
                var btn = new Button { Text = labels[i], Size = new Size(92, 30), Location = new Point(x + i * 100, buttonTop) };
                btn.Click += (s, e) => { SelectedIndex = index; Close(); };
                Buttons.Add(btn);
                Controls.Add(btn);
            }
            if (defaultIndex >= 0 && defaultIndex < Buttons.Count)
            {
                AcceptButton = Buttons[defaultIndex];
                ActiveControl = Buttons[defaultIndex];
            }
        }

        private static Icon IconOf(NsMessageBoxIcon icon)
        {
            switch (icon)
            {
                case NsMessageBoxIcon.Error: return SystemIcons.Error;
                case NsMessageBoxIcon.Warning: return SystemIcons.Warning;
                case NsMessageBoxIcon.Question: return SystemIcons.Question;
                case NsMessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
