// Written for the build: the ユーザー任意設定 dialog ucInsertBasicItem opens after a set with a
// user-defined row. The user picks the kind of the new item; 完了 hands back a KyInsertNewModel
// (the chosen section only: the new item has no row yet that the basic info could read) for the
// detail screen and sets EndState.
using CALVERIA.Model;
using Galvetix.Controls;
using System;
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucInsertUserAnySettings : UserControl
    {
        private readonly RadioButton[] rdoKinds;
        private readonly ucButton btnOK = new ucButton();
        private readonly ucButton btnCancel = new ucButton();
        private int taikeiSeq;

        public event EventHandler InsertUserAnySettings_Close;

        /// <summary>完了で閉じたとき true</summary>
        public bool EndState { get; private set; }

        public KyInsertNewModel ResultModel { get; private set; }

        public ucInsertUserAnySettings()
        {
            string[] names = { "勤怠項目", "単価項目", "支給項目", "控除項目" };
            rdoKinds = new RadioButton[names.Length];
            FlowLayoutPanel pn = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            for (int i = 0; i < names.Length; i++)
            {
                rdoKinds[i] = new RadioButton { Text = names[i], Name = "rdoKind" + (i + 1), AutoSize = true, Checked = i == 2 };
                pn.Controls.Add(rdoKinds[i]);
            }
            btnOK.Title = "完了";
            btnCancel.Title = "キャンセル";
            btnOK.Click += (s, e) => ThisClose(true);
            btnCancel.Click += (s, e) => ThisClose(false);
            pn.Controls.Add(btnOK);
            pn.Controls.Add(btnCancel);
            Controls.Add(pn);
            Size = new System.Drawing.Size(320, 260);
        }

        public void ShowInsertUserAnySettings(int taikeiSeq)
        {
            this.taikeiSeq = taikeiSeq;
            EndState = false;
        }

        private void ThisClose(bool end)
        {
            EndState = end;
            if (end)
            {
                int kind = Array.FindIndex(rdoKinds, r => r.Checked) + 1;
                ResultModel = new KyInsertNewModel
                {
                    体系グループSEQ = taikeiSeq,
                    項目分類 = kind.ToString(),
                    基本情報選択 = false,
                    勤怠項目選択 = kind == 1,
                    単価項目選択 = kind == 2,
                    支給項目選択 = kind == 3,
                    控除項目選択 = kind == 4,
                };
            }
            InsertUserAnySettings_Close?.Invoke(this, EventArgs.Empty);
            ((System.ComponentModel.Component)(this.TopLevelControl))?.Dispose();
        }
    }
}
