namespace Galvetix.Controls
{
    /// <summary>
    /// 子画面（詳細画面・モーダル画面・ポップアップ）の生成と管理。
    /// 詳細画面はモーダレス、モーダル画面は開いている間オーナーを操作不可にする（OpenModalWindow は待たず、
    /// PopupDialogWindow はダイアログが閉じるまで戻らない）。
    /// 内容の UserControl は自分の閉じるイベントで CloseModalWindow / CloseForm を呼んでもらう。
    /// </summary>
    public class NsModalManager
    {
        private static readonly NsModalManager instance = new NsModalManager();

        public static NsModalManager Instance => instance;

        private readonly List<DetailForm> detailForms = new List<DetailForm>();
        private readonly List<DetailForm> modalForms = new List<DetailForm>();

        private NsModalManager() { }

        /// <summary>開いている詳細画面</summary>
        public IReadOnlyList<DetailForm> DetailForms => detailForms;

        /// <summary>開いているモーダル画面（開いた順）</summary>
        public IReadOnlyList<DetailForm> ModalForms => modalForms;

        /// <summary>
        /// 詳細画面のフォームを作る（表示は呼出し側が Show() する）。width/height が 0 なら内容の大きさ。
        /// </summary>
        public DetailForm CreateForm(Form owner, UserControl content, string title, int width = 0, int height = 0, bool sizable = false)
        {
            if (content == null) return null;
            var frm = new DetailForm();
            frm.SetContent(content, title, width, height);
            frm.FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            frm.MaximizeBox = sizable;
            frm.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            if (owner != null && !owner.IsDisposed) frm.Owner = owner;
            detailForms.Add(frm);
            frm.FormClosed += (s, e) => detailForms.Remove(frm);
            return frm;
        }

        /// <summary>
        /// Tag が一致する詳細画面が開いていれば前面に出して true を返す（重複起動抑止）。
        /// </summary>
        public bool SetActiveDetailFormIfExist(string tag)
        {
            var frm = detailForms.LastOrDefault(f => !f.IsDisposed && Equals(f.Tag as string, tag));
            if (frm == null) return false;
            if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
            frm.Activate();
            return true;
        }

        /// <summary>
        /// オーナーの上にモーダル画面を開く。開いている間はオーナーを操作不可にする。
        /// </summary>
        public void OpenModalWindow(Form owner, UserControl content, float width = 0, float height = 0, bool sizable = false, FormClosedEventHandler closed = null)
        {
            if (content == null) return;
            owner = owner ?? NsMessageBox.MainForm;
            var frm = new DetailForm();
            frm.SetContent(content, content.Text, (int)width, (int)height);
            frm.FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            ShowModal(owner, frm, closed);
        }

        /// <summary>
        /// メイン画面の上にタイトル付きのダイアログとして開き、閉じるまで待つ。
        /// </summary>
        public void PopupDialogWindow(UserControl content, string title = "", bool sizable = false, FormClosedEventHandler closed = null)
        {
            if (content == null) return;
            var owner = NsMessageBox.MainForm;
            var frm = new DetailForm();
            frm.SetContent(content, title, 0, 0);
            frm.FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            frm.MaximizeBox = sizable;
            frm.MinimizeBox = false;
            frm.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            ShowModal(owner, frm, closed, true);
        }

        /// <summary>
        /// オーナー上で最後に開いたモーダル画面を閉じる（オーナー上に無ければ最後に開いたもの）。
        /// dispose = true なら内容ごと破棄する。
        /// </summary>
        public void CloseModalWindow(Form owner, bool dispose = false)
        {
            var frm = FindModal(owner);
            if (frm == null) return;
            modalForms.Remove(frm);
            if (!dispose && frm.Content != null)
            {
                // 内容は呼出し側で再利用できるように外してから閉じる
                frm.Controls.Remove(frm.Content);
            }
            frm.CloseForm(true);
        }

        /// <summary>
        /// オーナー上で最後に開いたモーダル画面が閉じたときの処理を登録する。
        /// </summary>
        public void SetModalContentFormClosed(Form owner, FormClosedEventHandler handler)
        {
            var frm = FindModal(owner);
            if (frm != null && handler != null)
            {
                frm.FormClosed += handler;
            }
        }

        private DetailForm FindModal(Form owner)
        {
            modalForms.RemoveAll(f => f.IsDisposed);
            return modalForms.LastOrDefault(f => f.Owner == owner) ?? modalForms.LastOrDefault();
        }

        private void ShowModal(Form owner, DetailForm frm, FormClosedEventHandler closed, bool wait = false)
        {
            if (owner != null && !owner.IsDisposed)
            {
                frm.Owner = owner;
                owner.Enabled = false;
            }
            modalForms.Add(frm);
            // 内容側が Dispose() で閉じる画面もあるので、内容が破棄されたらウィンドウも閉じる（ウィンドウの Disposed でもオーナーを戻す）
            frm.Content.Disposed += (s, e) => { if (!frm.Disposing) frm.CloseForm(true); };
            bool released = false;
            EventHandler release = (s, e) =>
            {
                if (released) return;
                released = true;
                modalForms.Remove(frm);
                if (owner != null && !owner.IsDisposed && !modalForms.Any(f => f.Owner == owner))
                {
                    owner.Enabled = true;
                    owner.Activate();
                }
            };
            frm.FormClosed += (s, e) => release(s, e);
            frm.Disposed += release;
            if (closed != null) frm.FormClosed += closed;
            frm.Show();
            // Mono は押したボタンのマウスのつかみ（キャプチャ）を Click の処理の後で離すので、待つ間は ShowDialog と同じく先に離す
            if (wait) { frm.Capture = true; frm.Capture = false; }
            // 待つ場合は閉じるまでメッセージを回す（内容側が Dispose() で閉じると ShowDialog は戻らないので使わない）
            while (wait && !released)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
