/*
 * Builds the basic-information panel of the 事務組合 registration screen and moves one
 * JimuUnionMstModel between that model and the panel's inputs. The host calls SetInfo first, then
 * ViewProcess to load the combo choices, fill the fields and take the snapshot that IsEdit
 * compares against. DataCheck validates and remembers the first failing control for
 * SetErrorControlFocus, and DataGetForSave writes the inputs back into the same model object it
 * was given. PanelLayout, also used by the other panels here, lays out caption/input rows and
 * finds input controls recursively for enabling and snapshotting.
 */
using Ns.Common;
using Galvetix.Controls;
using WELMERA.Controller;
using WELMERA.model;
using JALSAVEX.Utils.Common;
using System.Data;

namespace WELMERA
{
    /// <summary>
    /// 事務組合登録：基本情報の欄（事務組合マスタの項目）
    /// </summary>
    public class UcMst : UserControl
    {
        /// <summary>
        /// At most two characters; DataCheck and DataGetForSave left-pad with '0', so an entry of
        /// "7" is checked and stored as "07".
        /// </summary>
        private readonly ucTextBox txtCode = new ucTextBox { MaxLength = 2, InputTextFormat = "9", Mandatory = true };
        private readonly ucTextBox txtName = new ucTextBox { MaxLength = 100, Mandatory = true };
        private readonly ucTextBox txtPostNo = new ucTextBox { MaxLength = 8 };
        private readonly ucComboBox cmbToDoFuKen = new ucComboBox();
        private readonly ucTextBox txtAddress1 = new ucTextBox { MaxLength = 100 };
        private readonly ucTextBox txtAddress2 = new ucTextBox { MaxLength = 100 };
        private readonly ucTextBox txtAddress3 = new ucTextBox { MaxLength = 100 };
        private readonly ucTextBox txtTel = new ucTextBox { MaxLength = 15 };
        private readonly ucTextBox txtFax = new ucTextBox { MaxLength = 15 };
        private readonly ucTextBox txtRepTitle = new ucTextBox { MaxLength = 50 };
        private readonly ucTextBox txtRepName = new ucTextBox { MaxLength = 50 };
        private readonly ucTextBox txtPicName = new ucTextBox { MaxLength = 50 };
        private readonly ucComboBox cmbCorpNoExist = new ucComboBox();
        private readonly ucTextBox txtCorpNo = new ucTextBox { MaxLength = 13 };
        private readonly ucTextBox txtRegNo = new ucTextBox { MaxLength = 13 };

        /// <summary>
        /// Replaced by SetInfo; DataGetForSave changes this object in place, so the caller's model
        /// is modified as well.
        /// </summary>
        private JimuUnionMstModel glModel = new JimuUnionMstModel();
        private ConstCommon.DisplayType dispType;
        /// <summary>
        /// Tab-joined values of all inputs taken at the end of ViewProcess; until then it is "", so
        /// IsEdit compares against an empty string.
        /// </summary>
        private string loaded = "";
        /// <summary>
        /// First control that failed in the latest DataCheck; cleared at the start of every
        /// DataCheck.
        /// </summary>
        private Control errorCtrl;

        /// <summary>事務組合名称（口座名義の既定に使う）</summary>
        public string TxtJkmName => txtName.InputText;

        /// <summary>
        /// Width must be set before CreateTable, which sizes the table from owner.Width: 760 gives
        /// a 744-wide table with columns of 160 and 580.
        /// </summary>
        public UcMst()
        {
            Width = 760;
            var tbl = PanelLayout.CreateTable(this, "基本情報");
            PanelLayout.AddRow(tbl, "事務組合コード", txtCode);
            PanelLayout.AddRow(tbl, "事務組合名称", txtName);
            PanelLayout.AddRow(tbl, "郵便番号", txtPostNo);
            PanelLayout.AddRow(tbl, "都道府県", cmbToDoFuKen);
            PanelLayout.AddRow(tbl, "住所1", txtAddress1);
            PanelLayout.AddRow(tbl, "住所2", txtAddress2);
            PanelLayout.AddRow(tbl, "住所3", txtAddress3);
            PanelLayout.AddRow(tbl, "電話番号", txtTel);
            PanelLayout.AddRow(tbl, "FAX番号", txtFax);
            PanelLayout.AddRow(tbl, "代表者職名", txtRepTitle);
            PanelLayout.AddRow(tbl, "代表者氏名", txtRepName);
            PanelLayout.AddRow(tbl, "担当者氏名", txtPicName);
            PanelLayout.AddRow(tbl, "法人番号登録有無", cmbCorpNoExist);
            PanelLayout.AddRow(tbl, "法人番号", txtCorpNo);
            PanelLayout.AddRow(tbl, "登録番号", txtRegNo);
            // The table is AutoSize, so its Bottom already covers all fifteen rows; 8 px is added
            // as a bottom margin.
            Height = tbl.Bottom + 8;
        }

        /// <summary>
        /// Only stores the model and mode; nothing is displayed until ViewProcess, and a null model
        /// becomes an empty one.
        /// </summary>
        public void SetInfo(JimuUnionMstModel model, ConstCommon.DisplayType type)
        {
            glModel = model ?? new JimuUnionMstModel();
            dispType = type;
        }

        /// <summary>
        /// 都道府県・法人番号有無の選択肢を読み、モデルの値を表示する
        /// </summary>
        public async Task ViewProcess()
        {
            // Prefecture choices exclude rows whose 削除フラグ is '1' and are ordered by code.
            var dtToDoFuKen = await new MasterController().SearchMasterList("都道府県マスタ", "都道府県コード, 都道府県名", "WHERE (削除フラグ IS NULL OR 削除フラグ != '1') ORDER BY 都道府県コード");
            cmbToDoFuKen.ShowControl(dtToDoFuKen);
            // The 有無 choices are built in memory with CODE/VALUE columns: "0" for 無 and "1" for 有.
            var dtExist = new DataTable();
            dtExist.Columns.Add("CODE");
            dtExist.Columns.Add("VALUE");
            dtExist.Rows.Add("0", "無");
            dtExist.Rows.Add("1", "有");
            cmbCorpNoExist.ShowControl(dtExist);

            txtCode.InputText = glModel.事務組合コード ?? "";
            txtName.InputText = glModel.事務組合名称 ?? "";
            txtPostNo.InputText = glModel.郵便番号 ?? "";
            cmbToDoFuKen.SelectValue = glModel.都道府県コード ?? "";
            txtAddress1.InputText = glModel.住所1 ?? "";
            txtAddress2.InputText = glModel.住所2 ?? "";
            txtAddress3.InputText = glModel.住所3 ?? "";
            txtTel.InputText = glModel.電話番号 ?? "";
            txtFax.InputText = glModel.FAX番号 ?? "";
            txtRepTitle.InputText = glModel.代表者職名 ?? "";
            txtRepName.InputText = glModel.代表者氏名 ?? "";
            txtPicName.InputText = glModel.担当者氏名 ?? "";
            // A null or empty value shows as "0", so the combo never starts blank and DataCheck
            // skips the 法人番号 format check unless the user picks "1".
            cmbCorpNoExist.SelectValue = string.IsNullOrEmpty(glModel.法人番号登録有無) ? "0" : glModel.法人番号登録有無;
            txtCorpNo.InputText = glModel.法人番号 ?? "";
            txtRegNo.InputText = glModel.登録番号 ?? "";
            // 既存の事務組合はコードを変えない
            txtCode.ReadOnly = dispType != ConstCommon.DisplayType.New;
            // Taken after every field is filled, so IsEdit is false right after loading.
            loaded = Snapshot();
        }

        /// <summary>
        /// 入力チェック：コード・名称必須、コードは 2 桁以内の数値（インポートと同じ、新規のみ）とその重複（2 桁にそろえて）、法人番号 13 桁
        /// </summary>
        public async Task<bool> DataCheck(bool isFirst)
        {
            errorCtrl = null;
            bool ok = true;
            // Only these three controls can receive messages here, so only their old messages need
            // clearing.
            foreach (var c in new ucInputBase[] { txtCode, txtName, txtCorpNo }) c.SetMessage("", false);
            // The chain stops at the first failing rule: "" fails as required, "123" or "ab" fails
            // the format in New mode, and "7" passes and is looked up as "07". In other modes only
            // the required check runs, since the code is read-only.
            if (txtCode.InputText.Trim().Length == 0) ok = SetError(txtCode, "必須項目です。");
            else if (dispType == ConstCommon.DisplayType.New && !System.Text.RegularExpressions.Regex.IsMatch(txtCode.InputText.Trim(), "^[0-9]{1,2}$"))
                ok = SetError(txtCode, "事務組合コードは2桁以内の数値で入力してください。");
            else if (dispType == ConstCommon.DisplayType.New
                && await new JimuUnionMstController().IsDuplicateJimuUnionCode(new JimuUnionMstModel { CustomerId = glModel.CustomerId, 事務組合コード = txtCode.InputText.Trim().PadLeft(2, '0') }))
                ok = SetError(txtCode, "既に登録されている事務組合コードです。");
            // Checked separately from the code, so both code and name errors can show at once.
            if (txtName.InputText.Trim().Length == 0) ok = SetError(txtName, "必須項目です。");
            // Runs only when 有 ("1") is selected, and matches the untrimmed text, so any
            // surrounding space fails the 13-digit pattern.
            if (cmbCorpNoExist.SelectValue == "1" && !System.Text.RegularExpressions.Regex.IsMatch(txtCorpNo.InputText, "^[0-9]{13}$"))
                ok = SetError(txtCorpNo, "法人番号は13桁の数字で入力してください。");
            return ok;
        }

        /// <summary>
        /// Always returns false so callers can write ok = SetError(...); only the first failing
        /// control is kept for focusing.
        /// </summary>
        private bool SetError(ucInputBase ctrl, string message)
        {
            ctrl.SetMessage(message, true);
            if (errorCtrl == null) errorCtrl = ctrl;
            return false;
        }

        /// <summary>
        /// The ref flag lets the host pass one value through several panels so that only the first
        /// panel with an error takes focus.
        /// </summary>
        public void SetErrorControlFocus(ref bool focused)
        {
            if (!focused && errorCtrl is ucInputBase c)
            {
                c.SetForcus();
                focused = true;
            }
        }

        /// <summary>
        /// 保存用：読んだモデル（振込・振替の期日、作成日時などはそのまま）を画面の項目で上書きする
        /// </summary>
        public JimuUnionMstModel DataGetForSave(DateTime updateTime)
        {
            // ret is the same object as glModel, so fields not on this panel (dates, other
            // settings) keep their loaded values.
            var ret = glModel;
            // Same padding as the duplicate check, so "7" is saved as "07".
            ret.事務組合コード = txtCode.InputText.Trim().PadLeft(2, '0');
            ret.事務組合名称 = txtName.InputText;
            // Hyphens are removed, so a postcode typed as 3 digits, hyphen, 4 digits is stored as
            // 7 digits.
            ret.郵便番号 = txtPostNo.InputText.Replace("-", "");
            ret.都道府県コード = cmbToDoFuKen.SelectValue;
            ret.住所1 = txtAddress1.InputText;
            ret.住所2 = txtAddress2.InputText;
            ret.住所3 = txtAddress3.InputText;
            ret.電話番号 = txtTel.InputText;
            ret.FAX番号 = txtFax.InputText;
            ret.代表者職名 = txtRepTitle.InputText;
            ret.代表者氏名 = txtRepName.InputText;
            ret.担当者氏名 = txtPicName.InputText;
            ret.法人番号登録有無 = cmbCorpNoExist.SelectValue;
            ret.法人番号 = txtCorpNo.InputText;
            ret.登録番号 = txtRegNo.InputText;
            ret.更新日時 = updateTime;
            // The updater is the logged-in user; 更新日時 comes from the caller so several saves can
            // share one timestamp.
            ret.更新者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);
            return ret;
        }

        public void SetControlsAvailable(bool toEnable)
        {
            // Enables every ucInputBase found under this panel, including txtCode, whatever its
            // ReadOnly setting.
            foreach (Control c in PanelLayout.Inputs(this)) c.Enabled = toEnable;
        }

        /// <summary>
        /// Compares string snapshots, so editing a field and restoring its value counts as
        /// unchanged.
        /// </summary>
        public bool IsEdit() => loaded != Snapshot();

        /// <summary>
        /// Hides the base SetFocus and puts focus on the code box.
        /// </summary>
        public new void SetFocus() => txtCode.SetForcus();

        /// <summary>
        /// Values are joined in control-tree order, combos by SelectValue and text boxes by
        /// InputText.
        /// </summary>
        private string Snapshot() => string.Join("\t", PanelLayout.Inputs(this).Select(c => c is ucComboBox cb ? cb.SelectValue : c is ucTextBox t ? t.InputText : ""));
    }

    /// <summary>
    /// 事務組合登録の欄：見出しと「項目名＋入力」の行を並べる
    /// </summary>
    internal static class PanelLayout
    {
        /// <summary>
        /// Adds a bold 11 pt title at (8,8) and a two-column table at (8,36); the second column is
        /// owner.Width − 180 wide.
        /// </summary>
        public static TableLayoutPanel CreateTable(Control owner, string title)
        {
            var lbl = new Label { Text = title, AutoSize = true, Font = new Font(owner.Font.FontFamily, 11f, FontStyle.Bold), Location = new Point(8, 8) };
            var tbl = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Location = new Point(8, 36), Width = owner.Width - 16 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, owner.Width - 180));
            owner.Controls.Add(lbl);
            owner.Controls.Add(tbl);
            return tbl;
        }

        /// <summary>
        /// Every input is forced to 400×28; RowCount is used as the new row's index and then
        /// incremented, so rows appear in call order.
        /// </summary>
        public static void AddRow(TableLayoutPanel tbl, string caption, Control input)
        {
            input.Width = 400;
            input.Height = 28;
            tbl.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, tbl.RowCount);
            tbl.Controls.Add(input, 1, tbl.RowCount);
            tbl.RowCount++;
        }

        /// <summary>
        /// Depth-first search that descends through containers but stops at each ucInputBase, so
        /// inputs inside an input are not returned.
        /// </summary>
        public static IEnumerable<Control> Inputs(Control owner)
        {
            foreach (Control c in owner.Controls)
            {
                if (c is ucInputBase) yield return c;
                else foreach (var i in Inputs(c)) yield return i;
            }
        }
    }
}
