/*
 * Wraps WELROREX_Entry in a control with a bottom button bar and drives its save, delete and close
 * flow. ShowWELROREX_Entry sets the button visibility and hands the model to the entry. Save and
 * Delete call the entry's check, save and delete methods after a confirmation, and close() shuts
 * the modal window and raises frameClose so the owner can reload.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;
using Ns.Common;
using WELROREX.Model;
using static TALROTIA.Common.ConstCommon;

namespace WELROREX
{
    /// <summary>
    /// 事業所労保の登録画面の枠：WELROREX_Entry を載せ、保存・削除・閉じるを受け持つ
    /// </summary>
    public class WELROREX_EntryFrame : UserControl
    {
        private readonly WELROREX_Entry entry = new WELROREX_Entry { Dock = DockStyle.Fill };
        private readonly ucButton btnSave = new ucButton { Title = "保存", Width = 90, Dock = DockStyle.Right };
        private readonly ucButton btnDel = new ucButton { Title = "削除", Width = 90, Dock = DockStyle.Right };
        private readonly ucButton btnClose = new ucButton { Title = "閉じる", Width = 90, Dock = DockStyle.Right };

        /// <summary>画面を閉じた（一覧を読み直す）</summary>
        public event EventHandler frameClose;

        /// <summary>
        /// Both properties pass straight through to the entry.
        /// </summary>
        public bool IsWareki { get => entry.IsWareki; set => entry.IsWareki = value; }
        public string StrPrefCode { get => entry.StrPrefCode; set => entry.StrPrefCode = value; }

        public WELROREX_EntryFrame()
        {
            Text = "労働保険情報";
            // The height adds the 44-pixel button panel below the entry's own size.
            Size = new System.Drawing.Size(entry.Width, entry.Height + 44);
            var pnl = new Panel { Dock = DockStyle.Bottom, Height = 44, Padding = new Padding(6) };
            pnl.Controls.Add(btnSave);
            pnl.Controls.Add(btnDel);
            pnl.Controls.Add(btnClose);
            Controls.Add(entry);
            Controls.Add(pnl);
            btnSave.Click += async (s, e) => await save();
            btnDel.Click += async (s, e) => await delete();
            btnClose.Click += (s, e) =>
            {
                // Asks only when the entry reports edits; a confirm result other than 0 keeps the
                // frame open.
                if (entry.isEdit() && NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_Q000002", null, null) != 0) return;
                close();
            };
        }

        /// <summary>労保の行を表示する（新規は空の画面）</summary>
        public async Task ShowWELROREX_Entry(JgyRouhoMstModel model, DisplayType displayType, DisplayType mainDispType)
        {
            // Delete appears only in Edit, and Save in every mode except View, so New shows Save
            // without Delete.
            btnDel.Visible = displayType == DisplayType.Edit;
            btnSave.Visible = displayType != DisplayType.View;
            await entry.viewProcess(model, displayType, mainDispType);
        }

        private async Task save()
        {
            if (!await entry.dataCheck())
            {
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000021", null, null);
                // The entry chooses which control gets focus after a failed check.
                entry.SetErrorControlFocus();
                return;
            }
            if (NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_Q000001", null, null) != 0) return;
            await entry.saveProcess();
            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000001", null, null);
            // Reached only after the confirmation returned 0 and saveProcess completed.
            close();
        }

        private async Task delete()
        {
            if (NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_Q000003", null, null) != 0) return;
            await entry.deleteProcess();
            // Unlike save, no completion dialog is shown before closing.
            close();
        }

        private void close()
        {
            NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form, true);
            // Raised after the modal window has been closed.
            frameClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
