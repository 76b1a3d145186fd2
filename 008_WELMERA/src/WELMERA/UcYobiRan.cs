/*
 * Edits the three spare fields 予備欄01–03 of a 事務組合 model with the same PanelLayout rows as the
 * basic panel. SetInfo stores the model, viewProcess copies the three values into the boxes and
 * snapshots them, and isEdit compares the current text with that snapshot. The panel only reads
 * the model; the entered text is exposed through the TxtYobiran properties.
 */
using Galvetix.Controls;
using WELMERA.model;
using JALSAVEX.Utils.Common;

namespace WELMERA
{
    /// <summary>
    /// 事務組合登録：予備欄（予備欄01～03）
    /// </summary>
    public class UcYobiRan : UserControl
    {
        private readonly ucTextBox txtYobi1 = new ucTextBox { MaxLength = 100 };
        private readonly ucTextBox txtYobi2 = new ucTextBox { MaxLength = 100 };
        private readonly ucTextBox txtYobi3 = new ucTextBox { MaxLength = 100 };
        private JimuUnionMstModel glModel = new JimuUnionMstModel();
        private string loaded = "";

        public string TxtYobiran1 => txtYobi1.InputText;
        public string TxtYobiran2 => txtYobi2.InputText;
        public string TxtYobiran3 => txtYobi3.InputText;

        public UcYobiRan()
        {
            Width = 760;
            var tbl = PanelLayout.CreateTable(this, "予備欄");
            PanelLayout.AddRow(tbl, "予備欄1", txtYobi1);
            PanelLayout.AddRow(tbl, "予備欄2", txtYobi2);
            PanelLayout.AddRow(tbl, "予備欄3", txtYobi3);
            Height = tbl.Bottom + 8;
        }

        public void SetInfo(JimuUnionMstModel model, ConstCommon.DisplayType type)
        {
            // The display type is ignored; only the model is kept.
            glModel = model ?? new JimuUnionMstModel();
        }

        public void viewProcess()
        {
            txtYobi1.InputText = glModel.予備欄01 ?? "";
            txtYobi2.InputText = glModel.予備欄02 ?? "";
            txtYobi3.InputText = glModel.予備欄03 ?? "";
            loaded = Snapshot();
        }

        public void SetControlsAvailable(bool toEnable)
        {
            // Enables or disables all three boxes together.
            txtYobi1.Enabled = txtYobi2.Enabled = txtYobi3.Enabled = toEnable;
        }

        public new void SetFocus() => txtYobi1.SetForcus();

        public bool isEdit() => loaded != Snapshot();

        /// <summary>
        /// Tab-joined text; before viewProcess loaded is "", while this returns "\t\t", so isEdit
        /// reports true.
        /// </summary>
        private string Snapshot() => TxtYobiran1 + "\t" + TxtYobiran2 + "\t" + TxtYobiran3;
    }
}
