/*
 * Copies an existing office (事業所) and its related master, personnel and payroll-setting data under
 * a new office code. The user enters the new office's names, or pulls them from the source office,
 * and picks how much payroll data to copy. BtnCopy_Click validates the input, asks for
 * confirmation, checks that the destination code is free and that the source exists, then calls
 * CopyProcess. CopyProcess runs every insert through one shared DBCommon transaction while
 * advancing a progress bar. The public code fields are read at click time, and errorCtrl links
 * dataCheck to setErrorControlFocus.
 */
using GrapeCity.Win;
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Common;
using GrapeCity.Win.Editors;
using Ns.Common;
using Ns.Common.Enums;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using KjnMasterBaseModel = Galvetix.KyModel.KjnMasterBaseModel;
using KjnKySetMstBaseModel = Galvetix.KyModel.KjnKySetMstBaseModel;
using KjnTsukinAllowBaseModel = Galvetix.KyModel.KjnTsukinAllowBaseModel;
using UnemployedMstBaseModel = Galvetix.KyModel.UnemployedMstBaseModel;
using KyDataBaseModel = PrileZoModel.KyDataBaseModel;
using KyDataCalcBasisBaseModel = Galvetix.KyModel.KyDataCalcBasisBaseModel;
using KyDataSetBaseModel = Galvetix.KyModel.KyDataSetBaseModel;
using KyDataKintaiValueBaseModel = PrileZoModel.KyDataKintaiValueBaseModel;
using KyDataTankaValueBaseModel = PrileZoModel.KyDataTankaValueBaseModel;
using KyDataShikyuValueBaseModel = PrileZoModel.KyDataShikyuValueBaseModel;
using KyDataKoujyoValueBaseModel = PrileZoModel.KyDataKoujyoValueBaseModel;
using KyDataTsukinBaseModel = Galvetix.KyModel.KyDataTsukinBaseModel;
using KyDataItemBaseModel = PrileZoModel.KyDataItemBaseModel;
using KyDataItemFormulaBaseModel = Galvetix.KyModel.KyDataItemFormulaBaseModel;
using KyDataItemFormulaDtlBaseModel = Galvetix.KyModel.KyDataItemFormulaDtlBaseModel;
using KyDataCommentBaseModel = PrileZoModel.KyDataCommentBaseModel;
using TransBankMstBaseModel = TransBankMst.BaseModel.TransBankMstBaseModel;
using JobPostMstBaseModel = JobPostMst.BaseModel.JobPostMstBaseModel;
using TaikeiGroupBaseModel = ELDARO.NSA006.Model.@base.TaikeiGroupBaseModel;
using KyItemBaseModel = ELDARO.NSA006.Model.@base.KyItemBaseModel;
using KyDataYmBaseModel = OBVOBEX.model.KyDataYmBaseModel;
using TALROTIA.JgyDataSearch;
using TALROTIA.BELMEMEX.Controller;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALROTIA.BELMEMEX
{
    public class ucJgyCopySet : UserControl, IDetailContent
    {
        /**
         * フォーム呼び出し時のパラメータ
         */
        public int paramJgyCodeOrigin = 0;  //（表示）事業所コード

        /// <summary>
        /// Destination office code. The copy only goes ahead when a lookup of this code returns an
        /// empty table, and the value is written into the new rows as 事業所コード.
        /// </summary>
        public int paramJgyCodeDest = 0;    //（表示）事業所コード

        /// <summary>
        /// Only the first control that fails in a dataCheck pass is stored here, because later
        /// failures find allCheck already false. setErrorControlFocus clears it after use.
        /// </summary>
        private Control errorCtrl;      //画面状態をチェックし、エラーがあるコントロールを保持する

        /// <summary>
        /// Becomes true only after CopyProcess returns without throwing, just before the completion
        /// dialog and close. Any other exit leaves it false, so its public value tells whether a
        /// copy was made.
        /// </summary>
        public bool booNormalEnd = false;

        public ucJgyCopySet()
        {
            InitializeComponent();
        }
        /// <summary>Handles the Load event of the ucJgyCopySet control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private void ucJgyCopySet_Load(object sender, EventArgs e)
        {
            // Default start month is January 1 of the year two years back. If the current year is
            // Y, datCopyYm starts at 1/1 of Y−2.
            DateTime d = new DateTime(DateTime.Now.Year - 2, 1, 1);
            // Checking the first option also enables datCopyYm through rbCopyId1_CheckedChanged,
            // since InitializeComponent has already wired that handler.
            rbCopyId1.Checked = true;
            datCopyYm.Value = d;

            // Links each name box to its kana box through the GrapeCity IME component, so the
            // reading of text typed into the name field goes into the matching kana field.
            gcIme1.SetReadingStringOutput(utxtJgyName.getInputArea(), new ReadingStringOutput(utxtJgyNameKana.getInputArea()));
            gcIme1.SetReadingStringOutput(utxtJgyNameR.getInputArea(), new ReadingStringOutput(utxtJgyNameRKana.getInputArea()));

        }

        /// <summary>メソッド名：事業所情報を取得</summary>
        private static async Task<DataTable> GetJgyInfo(int jgyCode)
        {
            // Builds a lookup keyed by the logged-in customer ID and the office code as a string.
            // The DataTable from SearchForCode is returned unchanged, and callers treat null or
            // zero rows as "not found".
            JgyMasterModel jgymodel = new JgyMasterModel();
            jgymodel.CustomerId = NsConvert.toString(UserInfo.CustomerId);
            jgymodel.事業所コード = jgyCode.ToString();

            DataTable dt = await new JgyMasterController().SearchForCode(jgymodel, null);

            return dt;
        }
        #region "名称情報コントロール"
        /// <summary>Handles the CheckedChanged event of the rbCopyId1 control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private void rbCopyId1_CheckedChanged(object sender, EventArgs e)
        {
            // The month picker is enabled only while "copy from the given month" is selected.
            // Choosing either other option unchecks rbCopyId1, which raises this handler and
            // disables the picker.
            if (rbCopyId1.Checked)
            {
                datCopyYm.Disable = false;
            }
            else
            {
                datCopyYm.Disable = true;
            }
        }

        /// <summary>Handles the Click event of the btnNameSet control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private async void btnNameSet_Click(object sender, EventArgs e)
        {
            //編集用事業所のデータを取得し格納
            DataTable dt = await GetJgyInfo(paramJgyCodeOrigin);
            // If the source office cannot be found, the handler returns with no message and the
            // name boxes stay unchanged.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }
            // Only the first row is used. The four columns fill name, kana, short name and short
            // kana.
            utxtJgyName.InputText = NsConvert.toString(dt.Rows[0]["事業所名称"]);
            utxtJgyNameKana.InputText = NsConvert.toString(dt.Rows[0]["事業所カナ名"]);
            utxtJgyNameR.InputText = NsConvert.toString(dt.Rows[0]["事業所略称"]);
            utxtJgyNameRKana.InputText = NsConvert.toString(dt.Rows[0]["事業所カナ略称"]);
            //入力エラー文を削除
            if (utxtJgyName.InputText != "") utxtJgyName.SetMessage("", false);
            // An error message is cleared only when the copied value is non-empty. A blank column
            // leaves any earlier "required" message in place.
            if (utxtJgyNameKana.InputText != "") utxtJgyNameKana.SetMessage("", false);
            if (utxtJgyNameR.InputText != "")        utxtJgyNameR.SetMessage("", false);
            if (utxtJgyNameRKana.InputText != "") utxtJgyNameRKana.SetMessage("", false);
        }

        /// <summary>Handles the Click event of the btnNameClear control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private void btnNameClear_Click(object sender, EventArgs e)
        {
            // Only the text is emptied. Validation messages are not touched here, and dataCheck
            // marks the boxes again on the next copy attempt.
            utxtJgyName.InputText = "";
            utxtJgyNameKana.InputText = "";
            utxtJgyNameR.InputText = "";
            utxtJgyNameRKana.InputText = "";
        }

        #endregion
        #region "ボタン処理"

        /// <summary>Handles the Click event of the BtnCopy control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private async void BtnCopy_Click(object sender, EventArgs e)
        {
            //------------------------
            //入力画面をチェックする
            //------------------------
            if (!dataCheck())
            {
                // Validation failed. A generic warning is shown and focus moves to the first
                // invalid control; nothing is written to the database.
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000021");
                //画面状態チェック用エラーコントロールにフォーカスを当てる
                this.setErrorControlFocus();
                return;
            }
            //------------------------
            //メッセージ
            //------------------------
            var res = NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "コピーを開始します。よろしいですか？", "メッセージ", NsMessageBoxIcon.Question, NsMessageButtons.OKCancel);
            // Anything other than OK, including closing the dialog, cancels before any database
            // access.
            if (res != (int)DialogResult.OK)
            {
                return;
            }
            //------------------------
            //処理中
            //------------------------
            //コピー先事業所のコード存在チェック
            DataTable dt = await GetJgyInfo(paramJgyCodeDest);

            // The copy needs a destination code that does not exist yet. Rows mean the code is
            // taken, and a null result is handled the same way, so the copy also stops when the
            // lookup returns nothing usable.
            if (dt == null || dt.Rows.Count > 0)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "コピー先事業所が既に存在します。", "警告", NsMessageBoxIcon.Warning);
                return;
            }
            //編集用事業所のデータを取得し格納
            dt = await GetJgyInfo(paramJgyCodeOrigin);
            // The source must exist, because its 事業所SEQ (not its code) is what CopyProcess copies
            // from.
            if (dt == null || dt.Rows.Count <= 0)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "既存事業所データが存在しません。", "警告", NsMessageBoxIcon.Warning);
                return;
            }
            int jgySeq = NsConvert.toInt(dt.Rows[0]["事業所SEQ"]);

            try
            {
                // CopyProcess has already rolled back, logged and shown an error before
                // rethrowing. This handler only has to stop, leaving booNormalEnd false and the
                // screen open.
                await CopyProcess(jgySeq);
            }
            catch (Exception)
            {
                return;
            }
            booNormalEnd = true;
            //------------------------
            //完了
            //------------------------
            NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "コピーが完了しました。", "メッセージ", NsMessageBoxIcon.Question, NsMessageButtons.OK);
            // Closes the hosting form and raises FormClose_Eve only after a successful copy. The
            // cancel button uses the same path.
            this.ThisClose();
        }

        /// <summary>Dataチェックします。</summary>
        private bool dataCheck()
        {
            // Returns true only if every check passes. Each failing control gets a "required"
            // message, so the user sees all the problems at once. Example: name and kana both
            // blank gives two messages, with errorCtrl pointing at utxtJgyName.
            bool allCheck = true;
            //--------------
            //事業所名称情報
            //--------------
            if (NsConvert.toString(utxtJgyName.InputText).Equals(""))
            {
                utxtJgyName.SetMessage("入力は必須です。", true);
                if (allCheck)
                {
                    errorCtrl = utxtJgyName;
                }
                allCheck = false;
            }
            // Only the name and its kana are required. The short name and short kana may be left
            // empty.
            if (NsConvert.toString(utxtJgyNameKana.InputText).Equals(""))
            {
                utxtJgyNameKana.SetMessage("入力は必須です。", true);
                if (allCheck)
                {
                    errorCtrl = utxtJgyNameKana;
                }
                allCheck = false;
            }
            //--------------
            //給与データ情報
            //--------------
            if (rbCopyId1.Checked)
            {
                // The start month matters only for the "from the given month" option. The other
                // two options skip this check even when the picker is empty.
                if (datCopyYm.Value == null)
                {
                    datCopyYm.SetMessage("入力は必須です。", true);
                    if (allCheck)
                    {
                        errorCtrl = datCopyYm;
                    }
                    allCheck = false;
                }
            }
            return allCheck;
        }
        /// <summary>
        /// 画面状態チェック用エラーコントロールにフォーカスを当てます。
        /// </summary>
        public void setErrorControlFocus()
        {
            // Handles the two input types that dataCheck can store. ucTextBox uses SetForcus and
            // ucDate uses SetFocus; any other control type gets no focus.
            if (this.errorCtrl != null)
            {
                ucTextBox uTextbox = this.errorCtrl as ucTextBox;
                if (uTextbox != null)
                {
                    uTextbox.SetForcus();
                }
                else
                {
                    ucDate date = this.errorCtrl as ucDate;
                    if (date != null)
                    {
                        date.SetFocus();
                    }
                }
            }
            // Cleared every time, so a later call does nothing until dataCheck records a new
            // failure.
            this.errorCtrl = null;
        }
        /// <summary>データコピー処理です。</summary>
        private async Task CopyProcess(int jgySeqOrigin)
        {
            // Every insert below takes this one DBCommon, so all the steps commit together at
            // TransCommit or are rolled back together in the catch.
            var dbCon = new DBCommon();
            var model = new JgyCopyModel();
            var conMust = new MustCopyController();            //常に必要
            var conKyData = new KyuyoDataCopyController();      //給与データ
            ucProgressBar progress = new ucProgressBar();
            bool kyDataCopy = false;

            try
            {
                // The transaction opens first, and the rest of the method depends on it. Even
                // numbering the new SEQ and the authority registration happen after this point.
                await dbCon.BeginTransaction();
                //-------------------------
                // パラメータの準備
                //-------------------------
                //顧客ID
                model.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                //コピー元事業所SEQ
                model.事業所SEQ = NsConvert.toInt(jgySeqOrigin);
                //コピー先新事業所SEQ
                model.新事業所SEQ = await Numbering.ExecuteAsync(UserInfo.CustomerId, TALROTIA.Common.ConstCommon.NUMBERID_JGY, 1);

                //コピーを行う事業所情報入力画面の入力値を格納
                //事業所コード
                model.事業所コード = NsConvert.toString(paramJgyCodeDest);

                // The destination names come from the screen, not from the source office, so the
                // new office can be named differently. Both the created and updated stamps use the
                // current time and user.
                model.事業所名称 = NsConvert.toString(utxtJgyName.InputText);
                model.事業所カナ名 = NsConvert.toString(utxtJgyNameKana.InputText);
                model.事業所略称 = NsConvert.toString(utxtJgyNameR.InputText);
                model.事業所カナ略称 = NsConvert.toString(utxtJgyNameRKana.InputText);
                model.作成日時 = System.DateTime.Now;
                model.作成者ID = NsConvert.toString(UserInfo.UserId);
                model.更新日時 = System.DateTime.Now;
                model.更新者ID = NsConvert.toString(UserInfo.UserId);

                //-------------------------
                // 給与データ情報の取得
                //-------------------------
                if (rbCopyId1.Checked || rbCopyId2.Checked)
                {
                    //コピー開始年月
                    if (rbCopyId1.Checked)
                    {
                        // Only option 1 sets 支給月度, as a six-digit year-month string, so a picker
                        // value in March of year Y becomes "Y03". Option 2 leaves the field at
                        // whatever the model holds by default.
                        model.支給月度 = NsConvert.toDateTime(datCopyYm.Value, "D").ToString("yyyyMM");
                    }
                    kyDataCopy = true;
                }
                //-------------------------
                // プログレス件数
                //-------------------------
                int ProgressCount = MethodCount.GetMethodCount(kyDataCopy);
                // One step is added to the count MethodCount returns for the chosen mode before
                // the bar is sized.
                ProgressCount++;
                //-------------------------
                // プログレスバー
                //-------------------------
                progress.ProgressDisp = false;
                progress.Message = "コピー中です。しばらくお待ちください。...";
                // The bar belongs to the top-level form and advances one step after each awaited
                // insert below.
                progress.ShowProgressBarForm((Form)TopLevelControl, ProgressCount);
                //-------------------------
                // ① メイン部分<常に必要>
                //-------------------------
                //事業所権限のPガードへ登録
                await JgyDataSearch.clsJgyDataSearch.saveForJgyAuthority(dbCon, model.新事業所SEQ);
                progress.AdvanceStepProgressBar(1);

                //事業所マスタ
                await conMust.InsertJgyMaster(model, "事業所マスタ", typeof(JgyMasterBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所基本設定マスタ
                await conMust.InsertJgyBasicSetMst(model, "事業所基本設定マスタ", typeof(JgyBasicSetMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所労保設定マスタ
                await conMust.InsertJgyRouhoSetMst(model, "事業所労保設定マスタ", typeof(JgyRouhoSetMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所社保情報マスタ
                await conMust.InsertJgySyahoMst(model, "事業所社保情報", typeof(JgySyahoMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所労保マスタ
                await conMust.InsertJgyRouhoMst(model, "事業所労保マスタ", typeof(JgyRouhoMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所所定労働マスタ
                await conMust.InsertJgySyoteiMst(model, "事業所所定労働マスタ", typeof(JgySyoteiMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業所地方公共団体マスタ
                await conMust.InsertJgyLocalGovOrg(model, "事業所地方公共団体マスタ", typeof(JgyLocalGovOrgMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //事業場マスタ
                await conMust.InsertJgyLocationMst(model, "事業場マスタ", typeof(JgyLocationMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //所定労働テーブル
                await conMust.InsertSyoteiWorkTable(model, "所定労働テーブル", typeof(SyoteiWorkTableBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //所定労働月別テーブル
                await conMust.InsertSyoteiWorkMonthTable(model, "所定労働月別テーブル", typeof(SyoteiWorkMonthTableBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //取引銀行マスタ
                await conMust.InsertTransBankMst(model, "取引銀行マスタ", typeof(TransBankMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //役職マスタ
                await conMust.InsertJobPostMst(model, "役職マスタ", typeof(JobPostMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //資格マスタ
                await conMust.InsertQcaMst(model, "資格マスタ", typeof(QcaMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //住居マスタ
                await conMust.InsertHousingMst(model, "住居マスタ", typeof(HousingMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //部門マスタ
                await conMust.InsertDepartmentMst(model, "部門マスタ", typeof(DepartmentMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //体系グループ
                await conMust.InsertTaikeiGroup(model, "体系グループ", typeof(TaikeiGroupBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //個人マスタ
                await conMust.InsertKjnMaster(model, "個人マスタ", typeof(KjnMasterBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人入退社履歴
                await conMust.InsertKjnEntHist(model, "個人入退社履歴", typeof(KjnEntHistBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人名称パターン
                await conMust.InsertKjnNamePtn(model, "個人名称パターン", typeof(KjnNamePtnBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人家族情報
                await conMust.InsertKjnFamilyInfo(model, "個人家族情報", typeof(KjnFamilyInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人家族社保情報
                await conMust.InsertKjnFamilySyahoInfo(model, "個人家族社保情報", typeof(KjnFamilySyahoInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //在留資格情報
                await conMust.InsertKjnResidenceInfo(model, "在留資格情報", typeof(KjnResidenceInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //ローマ字氏名情報
                await conMust.InsertKjnRomajiInfo(model, "ローマ字氏名情報", typeof(KjnRomajiInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人労保情報
                await conMust.InsertKjnRouhoInfo(model, "個人労保情報", typeof(KjnRouhoInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人雇保情報
                await conMust.InsertKjnKohoInfo(model, "個人雇保情報", typeof(KjnKohoInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人雇保保険料情報
                await conMust.InsertKjnKohoInsInfo(model, "個人雇保保険料情報", typeof(KjnKohoInsInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人社保共通情報
                await conMust.InsertKjnSyahoInfo(model, "個人社保共通情報", typeof(KjnSyahoInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人健保情報
                await conMust.InsertKjnKenpoInfo(model, "個人健保情報", typeof(KjnKenpoInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人厚年情報
                await conMust.InsertKjnKonenInfo(model, "個人厚年情報", typeof(KjnKonenInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人厚年70歳以上情報
                await conMust.InsertKjnKonenOldInfo(model, "個人厚年70歳以上情報", typeof(KjnKonenOldInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人社保保険料情報
                await conMust.InsertKjnSyahoInsInfo(model, "個人社保保険料情報", typeof(KjnSyahoInsInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人所得税申告情報
                await conMust.InsertKjnInTaxInfo(model, "個人所得税申告情報", typeof(KjnInTaxInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //扶養家族所得税申告情報
                await conMust.InsertKjnFamilyInTaxInfo(model, "扶養家族所得税申告情報", typeof(KjnFamilyInTaxInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //所得税控除人数データ
                await conMust.InsertKjnInTaxCntData(model, "所得税控除人数データ", typeof(KjnInTaxCntDataBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人住民税情報
                await conMust.InsertKjnResTaxInfo(model, "個人住民税情報", typeof(KjnResTaxInfoBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人住民税詳細
                await conMust.InsertKjnResTaxDtl(model, "個人住民税詳細", typeof(KjnResTaxDtlBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人給与設定マスタ
                await conMust.InsertKjnKySetMst(model, "個人給与設定マスタ", typeof(KjnKySetMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人通勤手当テーブル
                await conMust.InsertKjnTsukinAllow(model, "個人通勤手当テーブル", typeof(KjnTsukinAllowBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人通勤経路テーブル
                await conMust.InsertKjnTsukinRoute(model, "個人通勤経路テーブル", typeof(KjnTsukinRouteBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //個人自由項目
                await conMust.InsertKjnFreeField(model, "個人自由項目", typeof(KjnFreeFieldBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //家族手当マスタ
                await conMust.InsertFmAllowanceMst(model, "家族手当マスタ", typeof(FmAllowanceMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //不就労マスタ
                await conMust.InsertUnemployedMst(model, "不就労マスタ", typeof(UnemployedMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);
                //精皆勤マスタ
                await conMust.InsertPerfAttendanceMst(model, "精皆勤マスタ", typeof(PerfAttendanceMstBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与項目体系
                await conMust.InsertKyItemTaikei(model, "給与項目体系", typeof(KyItemTaikeiBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与項目
                await conMust.InsertKyItem(model, "給与項目", typeof(KyItemBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与項目計算式
                await conMust.InsertKyItemFormula(model, "給与項目計算式", typeof(KyItemFormulaBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与項目計算式詳細
                await conMust.InsertKyItemFormulaDtl(model, "給与項目計算式詳細", typeof(KyItemFormulaDtlBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与印刷設定
                await conMust.InsertKyPrintSet(model, "給与印刷設定", typeof(KyPrintSetBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与印刷設定同期
                await conMust.InsertKyPrintSetSync(model, "給与印刷設定同期", typeof(KyPrintSetSyncBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与体系固定
                await conMust.InsertKyTaikeiFix(model, "給与体系固定", typeof(KyTaikeiFixBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与個人固定
                await conMust.InsertKyKjnFix(model, "給与個人固定", typeof(KyKjnFixBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与支払方法
                await conMust.InsertKyPayMethod(model, "給与支払方法", typeof(KyPayMethodBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                //給与明細備考個人
                await conMust.InsertKyMeisaiCommentKjn(model, "給与明細備考個人", typeof(KyMeisaiCommentKjnBaseModel), dbCon);
                progress.AdvanceStepProgressBar(1);

                // ② データ部分<選択に応じて>
                if (kyDataCopy)
                {
                    //給与データ
                    await conKyData.InsertKyData(model, "給与データ", typeof(KyDataBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ計算根拠
                    await conKyData.InsertKyDataCalcBasis(model, "給与データ計算根拠", typeof(KyDataCalcBasisBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ月度
                    await conKyData.InsertKyDataYm(model, "給与データ月度", typeof(KyDataYmBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ設定
                    await conKyData.InsertKyDataSet(model, "給与データ設定", typeof(KyDataSetBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ勤怠値
                    await conKyData.InsertKyDataKintaiValue(model, "給与データ勤怠値", typeof(KyDataKintaiValueBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ単価値
                    await conKyData.InsertKyDataTankaValue(model, "給与データ単価値", typeof(KyDataTankaValueBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ支給値
                    await conKyData.InsertKyDataShikyuValue(model, "給与データ支給値", typeof(KyDataShikyuValueBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ控除値
                    await conKyData.InsertKyDataKoujyoValue(model, "給与データ控除値", typeof(KyDataKoujyoValueBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ通勤手当
                    await conKyData.InsertKyDataTsukin(model, "給与データ通勤手当", typeof(KyDataTsukinBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ項目
                    await conKyData.InsertKyDataItem(model, "給与データ項目", typeof(KyDataItemBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ項目計算式
                    await conKyData.InsertKyDataItemFormula(model, "給与データ項目計算式", typeof(KyDataItemFormulaBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ項目計算式詳細
                    await conKyData.InsertKyDataItemFormulaDtl(model, "給与データ項目計算式詳細", typeof(KyDataItemFormulaDtlBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                    //給与データ備考
                    await conKyData.InsertKyDataComment(model, "給与データ備考", typeof(KyDataCommentBaseModel), dbCon);
                    progress.AdvanceStepProgressBar(1);
                }
                // Commit happens only after every awaited insert has finished. Any exception
                // before this line lands in the catch and is rolled back.
                dbCon.TransCommit();
                progress.CloseProgressBar();

                //---------------
                // 操作ログを登録
                //---------------
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
                                            "BELMEMEX", OperationLog.OperationLogType.Insert,
                                            "事業所複写（その他SEQ_01=コピー先事業所SEQ）",
                                            Ns.Common.User.UserSetting.SelectedJgy,
                                            null,
                                            null,
                                            null,
                                            model.新事業所SEQ
                                            ));
            }
            catch (Exception ex)
            {
                //-------------------------
                // エラー時はロールバック
                //-------------------------
                dbCon.TransRollback();
                //-------------------------
                // エラーログ
                //-------------------------
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_ucJgyMstDetail", UserInfo.CustomerId, UserInfo.UserId,
                                NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "",
                                "");
                // After rollback and logging, a generic error dialog is shown, then the exception
                // is rethrown so BtnCopy_Click stops before marking success.
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                throw;
            }
            finally
            {
                // The connection is closed on success and on failure alike.
                dbCon.Close();
            }
        }
        /// <summary>Handles the Click event of the btnCancel control.</summary>
        /// <param name="sender">     The source of the event.       </param>
        /// <param name="e">          The <see cref="EventArgs" />.  </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the screen without copying and leaves booNormalEnd false.
            ThisClose();
        }

        /// <summary>トップEVENT</summary>
        public event EventHandler FormClose_Eve;
        /// <summary>
        /// 終了
        /// </summary>
        private void ThisClose()
        {
            // The form close and the event both happen, in that order. FindForm may return null,
            // and then only the event is raised.
            this.FindForm()?.Close();
            FormClose_Eve?.Invoke(this, EventArgs.Empty);
        }
        #endregion
        #region リサイズ

        // ① OnResizeをオーバーライド
        protected override void OnResize(EventArgs e)
        {
            // The base call comes first, so ApplyLayout sizes pnlWrapper from the control's new
            // size.
            base.OnResize(e);
            ApplyLayout();
        }

        // ② 位置とサイズの再計算メソッド
        public void ApplyLayout()
        {
            // Keeps the wrapper panel the same size as this control, so its anchored children move
            // with it.
            this.pnlWrapper.Size = this.Size;
        }

        #endregion

        /// <summary>
        /// Component container released in Dispose. The remaining fields are the screen controls
        /// created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnlWrapper;
        private GcLabel lblAnnotation2;
        private GcLabel lblAnnotation1;
        private GcLabel lblJgyNameSet;
        private GcLabel lblJgyName;
        private ucTextBox utxtJgyName;
        private ucTextBox utxtJgyNameRKana;
        private ucTextBox utxtJgyNameR;
        private ucTextBox utxtJgyNameKana;
        private GcLabel lblJgyNameKana;
        private GcLabel lblJgyNameRKana;
        private GcLabel lblJgyNameR;
        private GcRadioButton rbCopyId3;
        private GcRadioButton rbCopyId2;
        private GcRadioButton rbCopyId1;
        private GcLabel lblKyData;
        private ucDate datCopyYm;
        private HorizontalLineSeparator horizontalLineSeparator1;
        private GcLabel lblCopyYm;
        private ucButton btnNameClear;
        private ucButton btnNameSet;
        private HorizontalLineSeparator horizontalLineSeparator2;
        private ucButton btnCancel;
        private ucButton btnCopy;
        private Panel pnlKyData;
        private GcIme gcIme1;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose call and only if it was ever
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, and hooks Load, CheckedChanged and the four button
        /// clicks to the handlers above. The three copy options and the month picker sit together
        /// in pnlKyData inside pnlWrapper. datCopyYm starts with no value, and ucJgyCopySet_Load
        /// replaces that value.
        /// </summary>
        private void InitializeComponent()
        {
            pnlWrapper = new Panel();
            pnlKyData = new Panel();
            rbCopyId1 = new GcRadioButton();
            rbCopyId2 = new GcRadioButton();
            rbCopyId3 = new GcRadioButton();
            lblCopyYm = new GcLabel();
            datCopyYm = new ucDate();
            btnCancel = new ucButton();
            btnCopy = new ucButton();
            horizontalLineSeparator2 = new HorizontalLineSeparator();
            btnNameClear = new ucButton();
            btnNameSet = new ucButton();
            horizontalLineSeparator1 = new HorizontalLineSeparator();
            lblKyData = new GcLabel();
            lblJgyNameRKana = new GcLabel();
            lblJgyNameR = new GcLabel();
            lblJgyNameKana = new GcLabel();
            utxtJgyNameRKana = new ucTextBox();
            utxtJgyNameR = new ucTextBox();
            utxtJgyNameKana = new ucTextBox();
            utxtJgyName = new ucTextBox();
            lblJgyName = new GcLabel();
            lblAnnotation2 = new GcLabel();
            lblAnnotation1 = new GcLabel();
            lblJgyNameSet = new GcLabel();
            gcIme1 = new GcIme();
            pnlWrapper.SuspendLayout();
            pnlKyData.SuspendLayout();
            SuspendLayout();
            // pnlWrapper
            pnlWrapper.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            pnlWrapper.Controls.Add(pnlKyData);
            pnlWrapper.Controls.Add(btnCancel);
            pnlWrapper.Controls.Add(btnCopy);
            pnlWrapper.Controls.Add(horizontalLineSeparator2);
            pnlWrapper.Controls.Add(btnNameClear);
            pnlWrapper.Controls.Add(btnNameSet);
            pnlWrapper.Controls.Add(horizontalLineSeparator1);
            pnlWrapper.Controls.Add(lblKyData);
            pnlWrapper.Controls.Add(lblJgyNameRKana);
            pnlWrapper.Controls.Add(lblJgyNameR);
            pnlWrapper.Controls.Add(lblJgyNameKana);
            pnlWrapper.Controls.Add(utxtJgyNameRKana);
            pnlWrapper.Controls.Add(utxtJgyNameR);
            pnlWrapper.Controls.Add(utxtJgyNameKana);
            pnlWrapper.Controls.Add(utxtJgyName);
            pnlWrapper.Controls.Add(lblJgyName);
            pnlWrapper.Controls.Add(lblAnnotation2);
            pnlWrapper.Controls.Add(lblAnnotation1);
            pnlWrapper.Controls.Add(lblJgyNameSet);
            pnlWrapper.Location = new System.Drawing.Point(0, 0);
            pnlWrapper.Name = "pnlWrapper";
            pnlWrapper.Size = new System.Drawing.Size(666, 592);
            pnlWrapper.TabIndex = 0;
            // pnlKyData
            pnlKyData.Controls.Add(rbCopyId1);
            pnlKyData.Controls.Add(rbCopyId2);
            pnlKyData.Controls.Add(rbCopyId3);
            pnlKyData.Controls.Add(lblCopyYm);
            pnlKyData.Controls.Add(datCopyYm);
            pnlKyData.Location = new System.Drawing.Point(24, 412);
            pnlKyData.Name = "pnlKyData";
            pnlKyData.Size = new System.Drawing.Size(634, 104);
            pnlKyData.TabIndex = 4;
            // rbCopyId1
            rbCopyId1.AutoSize = true;
            rbCopyId1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rbCopyId1.Location = new System.Drawing.Point(12, 5);
            rbCopyId1.Name = "rbCopyId1";
            rbCopyId1.Size = new System.Drawing.Size(304, 27);
            rbCopyId1.TabIndex = 0;
            rbCopyId1.TabStop = true;
            rbCopyId1.Text = "指定年月以降のデータをコピーする。";
            rbCopyId1.UseVisualStyleBackColor = true;
            rbCopyId1.CheckedChanged += rbCopyId1_CheckedChanged;
            // rbCopyId2
            rbCopyId2.AutoSize = true;
            rbCopyId2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rbCopyId2.Location = new System.Drawing.Point(12, 38);
            rbCopyId2.Name = "rbCopyId2";
            rbCopyId2.Size = new System.Drawing.Size(208, 27);
            rbCopyId2.TabIndex = 1;
            rbCopyId2.TabStop = true;
            rbCopyId2.Text = "全データをコピーする。";
            rbCopyId2.UseVisualStyleBackColor = true;
            // rbCopyId3
            rbCopyId3.AutoSize = true;
            rbCopyId3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rbCopyId3.Location = new System.Drawing.Point(12, 71);
            rbCopyId3.Name = "rbCopyId3";
            rbCopyId3.Size = new System.Drawing.Size(144, 27);
            rbCopyId3.TabIndex = 2;
            rbCopyId3.TabStop = true;
            rbCopyId3.Text = "コピーしない。";
            rbCopyId3.UseVisualStyleBackColor = true;
            // lblCopyYm
            lblCopyYm.AutoShrink = true;
            lblCopyYm.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblCopyYm.ForeColor = System.Drawing.Color.Blue;
            lblCopyYm.Location = new System.Drawing.Point(310, 6);
            lblCopyYm.Name = "lblCopyYm";
            lblCopyYm.Size = new System.Drawing.Size(129, 30);
            lblCopyYm.TabIndex = 44;
            lblCopyYm.Text = "コピー開始年月";
            lblCopyYm.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            lblCopyYm.TextVAlign = TextVAlign.Middle;
            // datCopyYm
            datCopyYm.AllowCalendar = false;
            datCopyYm.AllowDataCheck = true;
            datCopyYm.AllowToolTip = true;
            datCopyYm.AllowYearDisplayTypeChange = true;
            datCopyYm.BackColor = System.Drawing.SystemColors.Control;
            datCopyYm.BgColor = System.Drawing.Color.White;
            datCopyYm.Border = true;
            datCopyYm.BorderColor = System.Drawing.Color.LightGray;
            datCopyYm.CalendarZoom = true;
            datCopyYm.ChkBackColor = System.Drawing.Color.Transparent;
            datCopyYm.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            datCopyYm.CustomFormat = "yyyy年 MM月 dd日";
            datCopyYm.DateDisplayType = DateDisplayType.年月;
            datCopyYm.DayFormat = "dd日";
            datCopyYm.DirectBgColor = System.Drawing.Color.FromArgb(225, 230, 242);
            datCopyYm.Disable = false;
            datCopyYm.EditMode = GrapeCity.Win.Editors.EditMode.InsertMode;
            datCopyYm.ErrorMessageShow = true;
            datCopyYm.ErrorMsgFontSize = 0;
            datCopyYm.ExitOnLastChar = false;
            datCopyYm.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            datCopyYm.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Continue;
            datCopyYm.HelpId = "BELMEMEX_092";
            datCopyYm.HelpMessage = "";
            datCopyYm.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            datCopyYm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            datCopyYm.Location = new System.Drawing.Point(440, 3);
            datCopyYm.Mandatory = true;
            datCopyYm.Margin = new System.Windows.Forms.Padding(0);
            datCopyYm.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            datCopyYm.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CorrectValue;
            datCopyYm.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            datCopyYm.MonthFormat = "MM月";
            datCopyYm.Name = "datCopyYm";
            datCopyYm.PlaceHolderShow = false;
            datCopyYm.PlaceHolderText = "";
            datCopyYm.PromptChar = ' ';
            datCopyYm.ReadOnly = false;
            datCopyYm.Size = new System.Drawing.Size(188, 30);
            datCopyYm.TabIndex = 4;
            datCopyYm.ToolTipMessage = "";
            datCopyYm.Value = null;
            datCopyYm.ValueString = "";
            datCopyYm.ValueYmd = "";
            datCopyYm.YearDisplayType = YearDisplayType.表示;
            datCopyYm.YearFormat = "yyyy年";
            // btnCancel
            btnCancel.ApplyStyle = ucButton.ButtonStyle.Cancel;
            btnCancel.AutoShrink = true;
            btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BtnBorder = true;
            btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCancel.DebugDisable = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCancel.EnableIcon = false;
            btnCancel.EnableTitle = true;
            btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.IconKey = IconKey.Invalid;
            btnCancel.IconSize = new System.Drawing.Size(20, 20);
            btnCancel.IconTextSpace = 0;
            btnCancel.Location = new System.Drawing.Point(422, 545);
            btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Pushable = true;
            btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            btnCancel.Size = new System.Drawing.Size(100, 30);
            btnCancel.TabIndex = 49;
            btnCancel.Title = "キャンセル";
            btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCancel.TitleVAlign = TextVAlign.Middle;
            btnCancel.ToolTipMessage = "";
            btnCancel.Click += btnCancel_Click;
            // btnCopy
            btnCopy.ApplyStyle = ucButton.ButtonStyle.OK;
            btnCopy.AutoShrink = true;
            btnCopy.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnCopy.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnCopy.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCopy.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnCopy.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnCopy.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnCopy.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCopy.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnCopy.BtnBorder = true;
            btnCopy.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCopy.DebugDisable = true;
            btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCopy.EnableIcon = false;
            btnCopy.EnableTitle = true;
            btnCopy.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnCopy.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnCopy.IconColorSet.Normal = System.Drawing.Color.White;
            btnCopy.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnCopy.IconKey = IconKey.Invalid;
            btnCopy.IconSize = new System.Drawing.Size(20, 20);
            btnCopy.IconTextSpace = 0;
            btnCopy.Location = new System.Drawing.Point(532, 545);
            btnCopy.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            btnCopy.Name = "btnCopy";
            btnCopy.Pushable = true;
            btnCopy.Shortcut = System.Windows.Forms.Keys.None;
            btnCopy.Size = new System.Drawing.Size(110, 30);
            btnCopy.TabIndex = 48;
            btnCopy.Title = "コピー開始";
            btnCopy.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnCopy.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnCopy.TitleColorSet.Normal = System.Drawing.Color.White;
            btnCopy.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnCopy.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            btnCopy.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCopy.TitleVAlign = TextVAlign.Middle;
            btnCopy.ToolTipMessage = "";
            btnCopy.Click += BtnCopy_Click;
            // horizontalLineSeparator2
            horizontalLineSeparator2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            horizontalLineSeparator2.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator2.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator2.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator2.LineThickness = 1;
            horizontalLineSeparator2.Location = new System.Drawing.Point(23, 519);
            horizontalLineSeparator2.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator2.Name = "horizontalLineSeparator2";
            horizontalLineSeparator2.Size = new System.Drawing.Size(619, 10);
            horizontalLineSeparator2.TabIndex = 47;
            horizontalLineSeparator2.TabStop = false;
            // btnNameClear
            btnNameClear.ApplyStyle = ucButton.ButtonStyle.Cancel;
            btnNameClear.AutoShrink = true;
            btnNameClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnNameClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnNameClear.BackColorSet.Normal = System.Drawing.Color.White;
            btnNameClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnNameClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnNameClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnNameClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnNameClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnNameClear.BtnBorder = true;
            btnNameClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnNameClear.DebugDisable = true;
            btnNameClear.DialogResult = System.Windows.Forms.DialogResult.None;
            btnNameClear.EnableIcon = false;
            btnNameClear.EnableTitle = true;
            btnNameClear.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnNameClear.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnNameClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnNameClear.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnNameClear.IconKey = IconKey.Invalid;
            btnNameClear.IconSize = new System.Drawing.Size(20, 20);
            btnNameClear.IconTextSpace = 0;
            btnNameClear.Location = new System.Drawing.Point(512, 313);
            btnNameClear.Margin = new System.Windows.Forms.Padding(0);
            btnNameClear.Name = "btnNameClear";
            btnNameClear.Pushable = true;
            btnNameClear.Shortcut = System.Windows.Forms.Keys.None;
            btnNameClear.Size = new System.Drawing.Size(130, 30);
            btnNameClear.TabIndex = 46;
            btnNameClear.Title = "上覧をクリア";
            btnNameClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnNameClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnNameClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnNameClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnNameClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            btnNameClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnNameClear.TitleVAlign = TextVAlign.Middle;
            btnNameClear.ToolTipMessage = "";
            btnNameClear.Click += btnNameClear_Click;
            // btnNameSet
            btnNameSet.ApplyStyle = ucButton.ButtonStyle.OK;
            btnNameSet.AutoShrink = true;
            btnNameSet.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnNameSet.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnNameSet.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnNameSet.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnNameSet.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnNameSet.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnNameSet.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnNameSet.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnNameSet.BtnBorder = true;
            btnNameSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnNameSet.DebugDisable = true;
            btnNameSet.DialogResult = System.Windows.Forms.DialogResult.None;
            btnNameSet.EnableIcon = false;
            btnNameSet.EnableTitle = true;
            btnNameSet.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnNameSet.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnNameSet.IconColorSet.Normal = System.Drawing.Color.White;
            btnNameSet.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnNameSet.IconKey = IconKey.Invalid;
            btnNameSet.IconSize = new System.Drawing.Size(20, 20);
            btnNameSet.IconTextSpace = 0;
            btnNameSet.Location = new System.Drawing.Point(252, 313);
            btnNameSet.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            btnNameSet.Name = "btnNameSet";
            btnNameSet.Pushable = true;
            btnNameSet.Shortcut = System.Windows.Forms.Keys.None;
            btnNameSet.Size = new System.Drawing.Size(250, 30);
            btnNameSet.TabIndex = 45;
            btnNameSet.Title = "コピー元の名称を上欄にセット";
            btnNameSet.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnNameSet.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnNameSet.TitleColorSet.Normal = System.Drawing.Color.White;
            btnNameSet.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnNameSet.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            btnNameSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnNameSet.TitleVAlign = TextVAlign.Middle;
            btnNameSet.ToolTipMessage = "";
            btnNameSet.Click += btnNameSet_Click;
            // horizontalLineSeparator1
            horizontalLineSeparator1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator1.LineThickness = 1;
            horizontalLineSeparator1.Location = new System.Drawing.Point(23, 357);
            horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator1.Name = "horizontalLineSeparator1";
            horizontalLineSeparator1.Size = new System.Drawing.Size(619, 10);
            horizontalLineSeparator1.TabIndex = 42;
            horizontalLineSeparator1.TabStop = false;
            // lblKyData
            lblKyData.AutoShrink = true;
            lblKyData.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblKyData.ForeColor = System.Drawing.Color.Blue;
            lblKyData.Location = new System.Drawing.Point(23, 379);
            lblKyData.Name = "lblKyData";
            lblKyData.Size = new System.Drawing.Size(144, 30);
            lblKyData.TabIndex = 38;
            lblKyData.Text = "【 給与データ 】";
            lblKyData.TextVAlign = TextVAlign.Middle;
            // lblJgyNameRKana
            lblJgyNameRKana.AutoShrink = true;
            lblJgyNameRKana.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblJgyNameRKana.Location = new System.Drawing.Point(24, 264);
            lblJgyNameRKana.Name = "lblJgyNameRKana";
            lblJgyNameRKana.Size = new System.Drawing.Size(114, 30);
            lblJgyNameRKana.TabIndex = 37;
            lblJgyNameRKana.Text = "略称カナ";
            lblJgyNameRKana.TextVAlign = TextVAlign.Middle;
            // lblJgyNameR
            lblJgyNameR.AutoShrink = true;
            lblJgyNameR.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblJgyNameR.Location = new System.Drawing.Point(24, 213);
            lblJgyNameR.Name = "lblJgyNameR";
            lblJgyNameR.Size = new System.Drawing.Size(114, 30);
            lblJgyNameR.TabIndex = 36;
            lblJgyNameR.Text = "略称";
            lblJgyNameR.TextVAlign = TextVAlign.Middle;
            // lblJgyNameKana
            lblJgyNameKana.AutoShrink = true;
            lblJgyNameKana.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblJgyNameKana.Location = new System.Drawing.Point(23, 163);
            lblJgyNameKana.Name = "lblJgyNameKana";
            lblJgyNameKana.Size = new System.Drawing.Size(115, 30);
            lblJgyNameKana.TabIndex = 35;
            lblJgyNameKana.Text = "名称フリガナ";
            lblJgyNameKana.TextVAlign = TextVAlign.Middle;
            // utxtJgyNameRKana
            utxtJgyNameRKana.AllowDataCheck = true;
            utxtJgyNameRKana.AllowNextBackShortCut = true;
            utxtJgyNameRKana.AllowSpace = ((GrapeCity.Win.Editors.AllowSpace)((GrapeCity.Win.Editors.AllowSpace.SingleByteSpace | GrapeCity.Win.Editors.AllowSpace.DoubleByteSpace)));
            utxtJgyNameRKana.AllowToolTip = true;
            utxtJgyNameRKana.BgColor = System.Drawing.Color.White;
            utxtJgyNameRKana.Border = true;
            utxtJgyNameRKana.BorderColor = System.Drawing.Color.LightGray;
            utxtJgyNameRKana.CaretHide = false;
            utxtJgyNameRKana.Disable = false;
            utxtJgyNameRKana.ErrorMessageShow = true;
            utxtJgyNameRKana.ErrorMsgFontSize = 0;
            utxtJgyNameRKana.ExitOnLastChar = true;
            utxtJgyNameRKana.HelpId = "BELMEMEX_091";
            utxtJgyNameRKana.HighlightText = true;
            utxtJgyNameRKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            utxtJgyNameRKana.InputText = "";
            utxtJgyNameRKana.InputTextFormat = "";
            utxtJgyNameRKana.LineSpace = 0;
            utxtJgyNameRKana.Location = new System.Drawing.Point(141, 261);
            utxtJgyNameRKana.Mandatory = false;
            utxtJgyNameRKana.Margin = new System.Windows.Forms.Padding(0);
            utxtJgyNameRKana.MaxLength = 20;
            utxtJgyNameRKana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtJgyNameRKana.MultiRow = false;
            utxtJgyNameRKana.Name = "utxtJgyNameRKana";
            utxtJgyNameRKana.PlaceHolderShow = false;
            utxtJgyNameRKana.PlaceHolderText = "";
            utxtJgyNameRKana.ReadOnly = false;
            utxtJgyNameRKana.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtJgyNameRKana.SelectionLength = 0;
            utxtJgyNameRKana.SelectionStart = 0;
            utxtJgyNameRKana.Size = new System.Drawing.Size(184, 30);
            utxtJgyNameRKana.TabIndex = 3;
            utxtJgyNameRKana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtJgyNameRKana.ToolTipMessage = "";
            // utxtJgyNameR
            utxtJgyNameR.AllowDataCheck = true;
            utxtJgyNameR.AllowNextBackShortCut = true;
            utxtJgyNameR.AllowSpace = ((GrapeCity.Win.Editors.AllowSpace)((GrapeCity.Win.Editors.AllowSpace.SingleByteSpace | GrapeCity.Win.Editors.AllowSpace.DoubleByteSpace)));
            utxtJgyNameR.AllowToolTip = true;
            utxtJgyNameR.BgColor = System.Drawing.Color.White;
            utxtJgyNameR.Border = true;
            utxtJgyNameR.BorderColor = System.Drawing.Color.LightGray;
            utxtJgyNameR.CaretHide = false;
            utxtJgyNameR.Disable = false;
            utxtJgyNameR.ErrorMessageShow = true;
            utxtJgyNameR.ErrorMsgFontSize = 0;
            utxtJgyNameR.ExitOnLastChar = true;
            utxtJgyNameR.HelpId = "BELMEMEX_090";
            utxtJgyNameR.HighlightText = true;
            utxtJgyNameR.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtJgyNameR.InputText = "";
            utxtJgyNameR.InputTextFormat = "";
            utxtJgyNameR.LineSpace = 0;
            utxtJgyNameR.Location = new System.Drawing.Point(141, 211);
            utxtJgyNameR.Mandatory = false;
            utxtJgyNameR.Margin = new System.Windows.Forms.Padding(0);
            utxtJgyNameR.MaxLength = 20;
            utxtJgyNameR.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtJgyNameR.MultiRow = false;
            utxtJgyNameR.Name = "utxtJgyNameR";
            utxtJgyNameR.PlaceHolderShow = false;
            utxtJgyNameR.PlaceHolderText = "";
            utxtJgyNameR.ReadOnly = false;
            utxtJgyNameR.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtJgyNameR.SelectionLength = 0;
            utxtJgyNameR.SelectionStart = 0;
            utxtJgyNameR.Size = new System.Drawing.Size(184, 30);
            utxtJgyNameR.TabIndex = 2;
            utxtJgyNameR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtJgyNameR.ToolTipMessage = "";
            // utxtJgyNameKana
            utxtJgyNameKana.AllowDataCheck = true;
            utxtJgyNameKana.AllowNextBackShortCut = true;
            utxtJgyNameKana.AllowSpace = ((GrapeCity.Win.Editors.AllowSpace)((GrapeCity.Win.Editors.AllowSpace.SingleByteSpace | GrapeCity.Win.Editors.AllowSpace.DoubleByteSpace)));
            utxtJgyNameKana.AllowToolTip = true;
            utxtJgyNameKana.BgColor = System.Drawing.Color.White;
            utxtJgyNameKana.Border = true;
            utxtJgyNameKana.BorderColor = System.Drawing.Color.LightGray;
            utxtJgyNameKana.CaretHide = false;
            utxtJgyNameKana.Disable = false;
            utxtJgyNameKana.ErrorMessageShow = true;
            utxtJgyNameKana.ErrorMsgFontSize = 9;
            utxtJgyNameKana.ExitOnLastChar = true;
            utxtJgyNameKana.HelpId = "BELMEMEX_089";
            utxtJgyNameKana.HighlightText = true;
            utxtJgyNameKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            utxtJgyNameKana.InputText = "";
            utxtJgyNameKana.InputTextFormat = "";
            utxtJgyNameKana.LineSpace = 0;
            utxtJgyNameKana.Location = new System.Drawing.Point(141, 161);
            utxtJgyNameKana.Mandatory = true;
            utxtJgyNameKana.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            utxtJgyNameKana.MaxLength = 100;
            utxtJgyNameKana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtJgyNameKana.MultiRow = false;
            utxtJgyNameKana.Name = "utxtJgyNameKana";
            utxtJgyNameKana.PlaceHolderShow = false;
            utxtJgyNameKana.PlaceHolderText = "";
            utxtJgyNameKana.ReadOnly = false;
            utxtJgyNameKana.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtJgyNameKana.SelectionLength = 0;
            utxtJgyNameKana.SelectionStart = 0;
            utxtJgyNameKana.Size = new System.Drawing.Size(501, 30);
            utxtJgyNameKana.TabIndex = 1;
            utxtJgyNameKana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtJgyNameKana.ToolTipMessage = "";
            // utxtJgyName
            utxtJgyName.AllowDataCheck = true;
            utxtJgyName.AllowNextBackShortCut = true;
            utxtJgyName.AllowSpace = ((GrapeCity.Win.Editors.AllowSpace)((GrapeCity.Win.Editors.AllowSpace.SingleByteSpace | GrapeCity.Win.Editors.AllowSpace.DoubleByteSpace)));
            utxtJgyName.AllowToolTip = true;
            utxtJgyName.BgColor = System.Drawing.Color.White;
            utxtJgyName.Border = true;
            utxtJgyName.BorderColor = System.Drawing.Color.LightGray;
            utxtJgyName.CaretHide = false;
            utxtJgyName.Disable = false;
            utxtJgyName.ErrorMessageShow = true;
            utxtJgyName.ErrorMsgFontSize = 9;
            utxtJgyName.ExitOnLastChar = true;
            utxtJgyName.HelpId = "BELMEMEX_088";
            utxtJgyName.HighlightText = true;
            utxtJgyName.ImeMode = System.Windows.Forms.ImeMode.On;
            utxtJgyName.InputText = "";
            utxtJgyName.InputTextFormat = "";
            utxtJgyName.LineSpace = 0;
            utxtJgyName.Location = new System.Drawing.Point(141, 111);
            utxtJgyName.Mandatory = true;
            utxtJgyName.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            utxtJgyName.MaxLength = 100;
            utxtJgyName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            utxtJgyName.MultiRow = false;
            utxtJgyName.Name = "utxtJgyName";
            utxtJgyName.PlaceHolderShow = false;
            utxtJgyName.PlaceHolderText = "";
            utxtJgyName.ReadOnly = false;
            utxtJgyName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtJgyName.SelectionLength = 0;
            utxtJgyName.SelectionStart = 0;
            utxtJgyName.Size = new System.Drawing.Size(501, 30);
            utxtJgyName.TabIndex = 0;
            utxtJgyName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtJgyName.ToolTipMessage = "";
            // lblJgyName
            lblJgyName.AutoShrink = true;
            lblJgyName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblJgyName.Location = new System.Drawing.Point(23, 113);
            lblJgyName.Name = "lblJgyName";
            lblJgyName.Size = new System.Drawing.Size(115, 30);
            lblJgyName.TabIndex = 30;
            lblJgyName.Text = "事業所名称";
            lblJgyName.TextVAlign = TextVAlign.Middle;
            // lblAnnotation2
            lblAnnotation2.AutoShrink = true;
            lblAnnotation2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblAnnotation2.ForeColor = System.Drawing.Color.Red;
            lblAnnotation2.Location = new System.Drawing.Point(23, 79);
            lblAnnotation2.Name = "lblAnnotation2";
            lblAnnotation2.Size = new System.Drawing.Size(572, 30);
            lblAnnotation2.TabIndex = 29;
            lblAnnotation2.Text = "※ 銀行の口座名義などは自動で変換されません。";
            // lblAnnotation1
            lblAnnotation1.AutoShrink = true;
            lblAnnotation1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblAnnotation1.ForeColor = System.Drawing.Color.Red;
            lblAnnotation1.Location = new System.Drawing.Point(23, 53);
            lblAnnotation1.Name = "lblAnnotation1";
            lblAnnotation1.Size = new System.Drawing.Size(572, 30);
            lblAnnotation1.TabIndex = 28;
            lblAnnotation1.Text = "※ 事業所名称を設定しないとコピーできません。";
            lblAnnotation1.TextVAlign = TextVAlign.Middle;
            // lblJgyNameSet
            lblJgyNameSet.AutoShrink = true;
            lblJgyNameSet.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblJgyNameSet.ForeColor = System.Drawing.Color.Blue;
            lblJgyNameSet.Location = new System.Drawing.Point(23, 22);
            lblJgyNameSet.Name = "lblJgyNameSet";
            lblJgyNameSet.Size = new System.Drawing.Size(273, 30);
            lblJgyNameSet.TabIndex = 27;
            lblJgyNameSet.Text = "【 コピー先事業所 名称設定 】";
            lblJgyNameSet.TextVAlign = TextVAlign.Middle;
            // ucJgyCopySet
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlWrapper);
            Name = "ucJgyCopySet";
            Size = new System.Drawing.Size(666, 592);
            Load += ucJgyCopySet_Load;
            pnlWrapper.ResumeLayout(false);
            pnlKyData.ResumeLayout(false);
            pnlKyData.PerformLayout();
            ResumeLayout(false);
        }
    }
}
