/*
 * Shows an office copy screen: the caller fills paramJgyCode and paramJgyName, Load copies them
 * into the disabled source fields, and the user types a destination code. The confirm button
 * awaits dataCheck, which requires a destination code and rejects any code already in the current
 * customer's office list. On failure a warning dialog appears and focus moves to the first failing
 * field. On success it opens ucJgyCopySet with both codes and, if that dialog reports a normal
 * end, sets booNormalEnd and raises FormClose_Eve.
 */
#region 名前空間参照
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;

using TALROTIA.BELMEMEX.Controller;
using BELMEMEX.Model;

//------------------------------------------------------
//【クラス名】：事業所複写
//【開発履歴】：2014/12/01 新規作成（BELMEMEX_094）
//------------------------------------------------------
#endregion


namespace TALROTIA.BELMEMEX
{
    public class ucJgyCopy : UserControl, IDetailContent
    {

        #region メンバ変数
        //パラメタの変数で検索
        public int paramJgyCode;
        /// <summary>
        /// Both params must be set before the Load event, because the load handler reads them only
        /// once.
        /// </summary>
        public string paramJgyName;

        //チェック後にfocusをセットしたいコントロールを処理するために使用する
        private Control errorCtrl = null;

        /// <summary>
        /// Becomes true only when the child ucJgyCopySet reports a normal end, just before
        /// FormClose_Eve is raised, so handlers of that event can read it.
        /// </summary>
        public bool booNormalEnd = false;

        #endregion

        /// <summary>
        /// Raised only on the successful copy path; Cancel closes the hosting form without raising
        /// it.
        /// </summary>
        public event EventHandler FormClose_Eve;

        //イニシャライズ
        public ucJgyCopy()
        {
            InitializeComponent();
            // Hiding these two labels and setting height 270 instead of the designer's 340 works
            // because ApplyLayout keeps the panel at the control size and the code fields and
            // buttons are bottom-anchored, so they move up 70 pixels, e.g. the fields from y 184
            // to 114.
            lblAnnotation4.Visible = false;
            lblAnnotation5.Visible = false;
            this.Height = 270;
        }

        #region "■イベント処理■"

        //ロード時
        private void  ucJgyCopy_Load(object sender, EventArgs e)
        {
            unumJgyCodeOrigin.InputValue = NsConvert.toInt(this.paramJgyCode);
            utxtJgyNameOrigin.InputText = NsConvert.toString(this.paramJgyName);
        }

        //事業所コード確認ボタン
        private async void  btnCopySet_Click(object sender, EventArgs e)
        {
            
            //データの入力チェックを実施する
            if (await dataCheck() == false)
            {
                // Shown after dataCheck has already put field messages on the destination control.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000021", null, null);
                setErrorControlFocus();
                return;
            }
            ucJgyCopySet ucCopySet = new ucJgyCopySet();
            // The handler is attached before the popup opens so the child's close is observed;
            // when booNormalEnd is false, this control stays open.
            ucCopySet.FormClose_Eve += delegate(object s, EventArgs i) {
                if (ucCopySet.booNormalEnd)
                {
                    this.booNormalEnd = true;
                    this.FormClose_Eve?.Invoke(this, EventArgs.Empty);
                    return;
                } 
                return;
            };
            
            // Both codes are read as text when the button is clicked; only the destination was
            // validated.
            ucCopySet.paramJgyCodeOrigin = NsConvert.toInt(unumJgyCodeOrigin.InputText);
            ucCopySet.paramJgyCodeDest = NsConvert.toInt(unumJgyCodeDest.InputText);

            NsModalManager.Instance.PopupDialogWindow(ucCopySet, "事業所複写", false, null);
        }





        //キャンセルボタン
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ThisClose();

        }

        #endregion

        #region "■データチェック■"

        //データの入力チェックを実施する

        private async Task<bool> dataCheck()
        {
            //初期の設定
            JgyMasterController mc = new JgyMasterController();
            JgyMasterModel model = new JgyMasterModel();
            DataTable dt = new DataTable();
            // ret doubles as "no error yet", so errorCtrl keeps only the first failing control.
            bool ret = true;

            if (NsConvert.toString(unumJgyCodeDest.InputText) == "")
            {
                this.unumJgyCodeDest.SetMessage("入力は必須です。", true);
                if (ret)
                {
                    errorCtrl = this.unumJgyCodeDest;
                }
                ret = false;
            }

            //検索条件モデルを作成
            model.CustomerId = NsConvert.toString(UserInfo.CustomerId);

           
            // Loads every office for the logged-in customer; the duplicate check below compares
            // against this list.
            dt = await mc.GetJgyMstList(model, null);

            // 事業所コードチェック
            for (int i = 0; i < dt?.Rows.Count; i++)
            {
                // Both sides are zero-padded to six characters so formatting does not hide a
                // match: input "12" and stored "000012" both become "000012".
                if (NsConvert.toString(unumJgyCodeDest.InputText).PadLeft(6, '0') == NsConvert.toString(dt.Rows[i]["事業所コード"]).PadLeft(6, '0'))
                {
                    this.unumJgyCodeDest.SetMessage("既に同じ事業所コードが登録されています。", true);
                    
                    if (ret)
                    {
                        errorCtrl = this.unumJgyCodeDest;
                    }
                    ret = false;
                }
            }
            return ret;
        }

        #endregion

        #region "■サブファンクション■"

        //エラーコントロールにフォーカス設定
        public void setErrorControlFocus()
        {
            if(errorCtrl != null){
                // Only ucTextBox and ucNumber receive focus; any other control type is ignored.
                if(errorCtrl as ucTextBox != null){
                    ((ucTextBox)errorCtrl).SetForcus();
                }else if(errorCtrl as ucNumber != null){
                    ((ucNumber)errorCtrl).SetForcus();
                }
            }
            // Cleared so the next check starts without a stale target.
            errorCtrl = null;
        }

        //画面クローズ
        private void  ThisClose()
        {
            // FindForm returns null when the control is not hosted, and then nothing is closed.
            this.FindForm()?.Close();
        }

        #endregion

        #region "レイアウトロジック"

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout();
        }

        //サイズ、Anchorの動的変更
        public void ApplyLayout()
        {
            pnlWrapper.Size = this.Size;
        }

        #endregion
        /// <summary>
        /// 必要なコントロールすべてを破棄する。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナー生成コード

        #region InitializeComponent
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlWrapper = new System.Windows.Forms.Panel();
            this.lblAnnotation5 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAnnotation4 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAnnotation3 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAnnotation2 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAnnotation1 = new GrapeCity.Win.Buttons.GcLabel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnCopySet = new Galvetix.Controls.ucButton();
            this.lblChangeDest = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChangeOrigin = new GrapeCity.Win.Buttons.GcLabel();
            this.unumJgyCodeDest = new Galvetix.Controls.ucNumber();
            this.utxtJgyNameOrigin = new Galvetix.Controls.ucTextBox();
            this.unumJgyCodeOrigin = new Galvetix.Controls.ucNumber();
            this.pnlWrapper.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWrapper.Controls.Add(this.btnCopySet);
            this.pnlWrapper.Controls.Add(this.btnCancel);
            this.pnlWrapper.Controls.Add(this.unumJgyCodeDest);
            this.pnlWrapper.Controls.Add(this.lblChangeDest);
            this.pnlWrapper.Controls.Add(this.lblChangeOrigin);
            this.pnlWrapper.Controls.Add(this.unumJgyCodeOrigin);
            this.pnlWrapper.Controls.Add(this.utxtJgyNameOrigin);
            this.pnlWrapper.Controls.Add(this.lblAnnotation5);
            this.pnlWrapper.Controls.Add(this.lblAnnotation4);
            this.pnlWrapper.Controls.Add(this.lblAnnotation3);
            this.pnlWrapper.Controls.Add(this.lblAnnotation2);
            this.pnlWrapper.Controls.Add(this.lblAnnotation1);
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(880, 340);
            this.pnlWrapper.TabIndex = 0;
            // 
            // lblAnnotation5
            // 
            this.lblAnnotation5.AutoShrink = true;
            this.lblAnnotation5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation5.ForeColor = System.Drawing.Color.Red;
            this.lblAnnotation5.Location = new System.Drawing.Point(24, 143);
            this.lblAnnotation5.Name = "lblAnnotation5";
            this.lblAnnotation5.Size = new System.Drawing.Size(853, 30);
            this.lblAnnotation5.TabIndex = 28;
            this.lblAnnotation5.Text = "当システムにて複写完了後に、社労法務システムの事業所データ複写\r\n画面が起動します。";
            this.lblAnnotation5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAnnotation4
            // 
            this.lblAnnotation4.AutoShrink = true;
            this.lblAnnotation4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation4.ForeColor = System.Drawing.Color.Red;
            this.lblAnnotation4.Location = new System.Drawing.Point(24, 117);
            this.lblAnnotation4.Name = "lblAnnotation4";
            this.lblAnnotation4.Size = new System.Drawing.Size(853, 30);
            this.lblAnnotation4.TabIndex = 27;
            this.lblAnnotation4.Text = "こちらの画面で事業所複写を行った場合は、社労法務システムで同様の事業所コードも必ず複写を行って下さい。";
            this.lblAnnotation4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAnnotation3
            // 
            this.lblAnnotation3.AutoShrink = true;
            this.lblAnnotation3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnnotation3.Location = new System.Drawing.Point(24, 72);
            this.lblAnnotation3.Name = "lblAnnotation3";
            this.lblAnnotation3.Size = new System.Drawing.Size(797, 30);
            this.lblAnnotation3.TabIndex = 26;
            this.lblAnnotation3.Text = "◆ このコピー処理は、なるべく複数のパソコンでシステムを使用しない時に行って下さい。";
            this.lblAnnotation3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAnnotation2
            // 
            this.lblAnnotation2.AutoShrink = true;
            this.lblAnnotation2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAnnotation2.Location = new System.Drawing.Point(24, 46);
            this.lblAnnotation2.Name = "lblAnnotation2";
            this.lblAnnotation2.Size = new System.Drawing.Size(797, 30);
            this.lblAnnotation2.TabIndex = 25;
            this.lblAnnotation2.Text = "◆ 事業所のデータ及び、その事業所に所属する社員のデータを、そのままコピーします。";
            this.lblAnnotation2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAnnotation1
            // 
            this.lblAnnotation1.AutoShrink = true;
            this.lblAnnotation1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation1.ForeColor = System.Drawing.Color.Red;
            this.lblAnnotation1.Location = new System.Drawing.Point(24, 20);
            this.lblAnnotation1.Name = "lblAnnotation1";
            this.lblAnnotation1.Size = new System.Drawing.Size(124, 30);
            this.lblAnnotation1.TabIndex = 24;
            this.lblAnnotation1.Text = "【 注　意 】";
            this.lblAnnotation1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.ExButton;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(587, 284);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCopySet
            // 
            this.btnCopySet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopySet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.MainButton;
            this.btnCopySet.AutoShrink = true;
            this.btnCopySet.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopySet.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnCopySet.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnCopySet.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCopySet.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnCopySet.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnCopySet.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnCopySet.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCopySet.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnCopySet.BtnBorder = true;
            this.btnCopySet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCopySet.DebugDisable = true;
            this.btnCopySet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCopySet.EnableIcon = false;
            this.btnCopySet.EnableTitle = true;
            this.btnCopySet.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCopySet.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCopySet.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnCopySet.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCopySet.IconKey = Galvetix.Controls.IconKey.NONE;
            this.btnCopySet.IconSize = new System.Drawing.Size(20, 20);
            this.btnCopySet.IconTextSpace = 0;
            this.btnCopySet.Location = new System.Drawing.Point(697, 284);
            this.btnCopySet.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnCopySet.Name = "btnCopySet";
            this.btnCopySet.Pushable = true;
            this.btnCopySet.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCopySet.Size = new System.Drawing.Size(153, 30);
            this.btnCopySet.TabIndex = 22;
            this.btnCopySet.Title = "事業所コード確認";
            this.btnCopySet.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnCopySet.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCopySet.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnCopySet.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCopySet.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopySet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCopySet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCopySet.ToolTipMessage = "";
            this.btnCopySet.Click += new System.EventHandler(this.btnCopySet_Click);
            // 
            // lblChangeDest
            // 
            this.lblChangeDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeDest.AutoShrink = true;
            this.lblChangeDest.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChangeDest.Location = new System.Drawing.Point(24, 239);
            this.lblChangeDest.Name = "lblChangeDest";
            this.lblChangeDest.Size = new System.Drawing.Size(147, 30);
            this.lblChangeDest.TabIndex = 21;
            this.lblChangeDest.Text = "コピー先　事業所";
            this.lblChangeDest.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblChangeOrigin
            // 
            this.lblChangeOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeOrigin.AutoShrink = true;
            this.lblChangeOrigin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChangeOrigin.Location = new System.Drawing.Point(24, 186);
            this.lblChangeOrigin.Name = "lblChangeOrigin";
            this.lblChangeOrigin.Size = new System.Drawing.Size(147, 30);
            this.lblChangeOrigin.TabIndex = 20;
            this.lblChangeOrigin.Text = "コピー元　事業所";
            this.lblChangeOrigin.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // unumJgyCodeDest
            // 
            this.unumJgyCodeDest.AllowDataCheck = true;
            this.unumJgyCodeDest.AllowNextBackShortCut = true;
            this.unumJgyCodeDest.AllowSpinButton = false;
            this.unumJgyCodeDest.AllowToolTip = true;
            this.unumJgyCodeDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.unumJgyCodeDest.BgColor = System.Drawing.Color.White;
            this.unumJgyCodeDest.Border = true;
            this.unumJgyCodeDest.BorderColor = System.Drawing.Color.LightGray;
            this.unumJgyCodeDest.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.unumJgyCodeDest.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumJgyCodeDest.Disable = false;
            this.unumJgyCodeDest.EditMode = GrapeCity.Win.Editors.EditMode.InsertReadOnly;
            this.unumJgyCodeDest.ErrorMessageShow = true;
            this.unumJgyCodeDest.ErrorMsgFontSize = 0;
            this.unumJgyCodeDest.ExitOnLastChar = true;
            this.unumJgyCodeDest.FieldFormat = "";
            this.unumJgyCodeDest.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumJgyCodeDest.HelpId = "BELMEMEX_095";
            this.unumJgyCodeDest.HighlightText = true;
            this.unumJgyCodeDest.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumJgyCodeDest.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.MaxLimit;
            this.unumJgyCodeDest.InputValue = null;
            this.unumJgyCodeDest.Location = new System.Drawing.Point(174, 237);
            this.unumJgyCodeDest.Mandatory = true;
            this.unumJgyCodeDest.Margin = new System.Windows.Forms.Padding(0);
            this.unumJgyCodeDest.MaxLength = 6;
            this.unumJgyCodeDest.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumJgyCodeDest.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumJgyCodeDest.Name = "unumJgyCodeDest";
            this.unumJgyCodeDest.NegativeForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeDest.NegativeLength = 0;
            this.unumJgyCodeDest.PlaceHolderShow = false;
            this.unumJgyCodeDest.PlaceHolderText = "";
            this.unumJgyCodeDest.PositiveForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeDest.PositiveLength = 6;
            this.unumJgyCodeDest.ReadOnly = false;
            this.unumJgyCodeDest.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
            this.unumJgyCodeDest.Size = new System.Drawing.Size(80, 30);
            this.unumJgyCodeDest.SpinIncrement = 1;
            this.unumJgyCodeDest.SpinOnKeys = false;
            this.unumJgyCodeDest.SpinOnWheel = false;
            this.unumJgyCodeDest.SpinOnWrap = false;
            this.unumJgyCodeDest.TabIndex = 1;
            this.unumJgyCodeDest.ToolTipMessage = "";
            this.unumJgyCodeDest.ValueSign = GrapeCity.Win.Editors.ValueSignControl.ValueSignDefault;
            // 
            // utxtJgyNameOrigin
            // 
            this.utxtJgyNameOrigin.AllowDataCheck = true;
            this.utxtJgyNameOrigin.AllowNextBackShortCut = true;
            this.utxtJgyNameOrigin.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Disable;
            this.utxtJgyNameOrigin.AllowToolTip = true;
            this.utxtJgyNameOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utxtJgyNameOrigin.BgColor = System.Drawing.Color.White;
            this.utxtJgyNameOrigin.Border = true;
            this.utxtJgyNameOrigin.BorderColor = System.Drawing.Color.LightGray;
            this.utxtJgyNameOrigin.CaretHide = false;
            this.utxtJgyNameOrigin.Disable = true;
            this.utxtJgyNameOrigin.ErrorMessageShow = true;
            this.utxtJgyNameOrigin.ErrorMsgFontSize = 9;
            this.utxtJgyNameOrigin.ExitOnLastChar = true;
            this.utxtJgyNameOrigin.HelpId = "BELMEMEX_094";
            this.utxtJgyNameOrigin.HighlightText = true;
            this.utxtJgyNameOrigin.InputText = "";
            this.utxtJgyNameOrigin.InputTextFormat = "";
            this.utxtJgyNameOrigin.LineSpace = 0;
            this.utxtJgyNameOrigin.Location = new System.Drawing.Point(264, 184);
            this.utxtJgyNameOrigin.Mandatory = true;
            this.utxtJgyNameOrigin.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.utxtJgyNameOrigin.MaxLength = 100;
            this.utxtJgyNameOrigin.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtJgyNameOrigin.MultiRow = false;
            this.utxtJgyNameOrigin.Name = "utxtJgyNameOrigin";
            this.utxtJgyNameOrigin.PlaceHolderShow = false;
            this.utxtJgyNameOrigin.PlaceHolderText = "";
            this.utxtJgyNameOrigin.ReadOnly = false;
            this.utxtJgyNameOrigin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtJgyNameOrigin.SelectionLength = 0;
            this.utxtJgyNameOrigin.SelectionStart = 0;
            this.utxtJgyNameOrigin.Size = new System.Drawing.Size(592, 30);
            this.utxtJgyNameOrigin.TabIndex = 1;
            this.utxtJgyNameOrigin.TabStop = false;
            this.utxtJgyNameOrigin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtJgyNameOrigin.ToolTipMessage = "";
            // 
            // unumJgyCodeOrigin
            // 
            this.unumJgyCodeOrigin.AllowDataCheck = true;
            this.unumJgyCodeOrigin.AllowNextBackShortCut = true;
            this.unumJgyCodeOrigin.AllowSpinButton = false;
            this.unumJgyCodeOrigin.AllowToolTip = true;
            this.unumJgyCodeOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.unumJgyCodeOrigin.BgColor = System.Drawing.Color.White;
            this.unumJgyCodeOrigin.Border = true;
            this.unumJgyCodeOrigin.BorderColor = System.Drawing.Color.LightGray;
            this.unumJgyCodeOrigin.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Never;
            this.unumJgyCodeOrigin.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumJgyCodeOrigin.Disable = true;
            this.unumJgyCodeOrigin.EditMode = GrapeCity.Win.Editors.EditMode.InsertReadOnly;
            this.unumJgyCodeOrigin.ErrorMessageShow = true;
            this.unumJgyCodeOrigin.ErrorMsgFontSize = 0;
            this.unumJgyCodeOrigin.ExitOnLastChar = true;
            this.unumJgyCodeOrigin.FieldFormat = "";
            this.unumJgyCodeOrigin.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumJgyCodeOrigin.HelpId = "BELMEMEX_093";
            this.unumJgyCodeOrigin.HighlightText = true;
            this.unumJgyCodeOrigin.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.MaxLimit;
            this.unumJgyCodeOrigin.InputValue = null;
            this.unumJgyCodeOrigin.Location = new System.Drawing.Point(174, 184);
            this.unumJgyCodeOrigin.Mandatory = true;
            this.unumJgyCodeOrigin.Margin = new System.Windows.Forms.Padding(0);
            this.unumJgyCodeOrigin.MaxLength = 6;
            this.unumJgyCodeOrigin.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumJgyCodeOrigin.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumJgyCodeOrigin.Name = "unumJgyCodeOrigin";
            this.unumJgyCodeOrigin.NegativeForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeOrigin.NegativeLength = 0;
            this.unumJgyCodeOrigin.PlaceHolderShow = false;
            this.unumJgyCodeOrigin.PlaceHolderText = "";
            this.unumJgyCodeOrigin.PositiveForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeOrigin.PositiveLength = 6;
            this.unumJgyCodeOrigin.ReadOnly = false;
            this.unumJgyCodeOrigin.RoundType = GrapeCity.Win.Editors.RoundPattern.Floor;
            this.unumJgyCodeOrigin.Size = new System.Drawing.Size(80, 30);
            this.unumJgyCodeOrigin.SpinIncrement = 1;
            this.unumJgyCodeOrigin.SpinOnKeys = false;
            this.unumJgyCodeOrigin.SpinOnWheel = false;
            this.unumJgyCodeOrigin.SpinOnWrap = false;
            this.unumJgyCodeOrigin.TabIndex = 0;
            this.unumJgyCodeOrigin.TabStop = false;
            this.unumJgyCodeOrigin.ToolTipMessage = "";
            this.unumJgyCodeOrigin.ValueSign = GrapeCity.Win.Editors.ValueSignControl.ValueSignDefault;
            // 
            // ucJgyCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrapper);
            this.Name = "ucJgyCopy";
            this.Size = new System.Drawing.Size(880, 340);
            this.Load += new System.EventHandler(this.ucJgyCopy_Load);
            this.pnlWrapper.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlWrapper;
        private GrapeCity.Win.Buttons.GcLabel lblChangeDest;
        private GrapeCity.Win.Buttons.GcLabel lblChangeOrigin;
        private ucNumber unumJgyCodeDest;
        private ucTextBox utxtJgyNameOrigin;
        private ucNumber unumJgyCodeOrigin;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnCopySet;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation1;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation3;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation2;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation5;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation4;

        #endregion

    }
}
