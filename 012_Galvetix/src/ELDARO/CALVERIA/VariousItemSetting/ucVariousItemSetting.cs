/*
 * Edits up to fifteen item names, one text box and label per slot, for either the deduction or the
 * allowance item type. ShowVariousItemSettings stores the type and the caller's model list in
 * fields, relabels the slots and fills each box from the model whose 項目タイプ ends in that box's
 * two-digit Tag. The Save button then runs ReflectionProcess to write edited names back into those
 * same models and set 更新フラグ, raises VariousItemSetting_Save and disposes the host form.
 * SaveProcess works on a list passed in, sending every model flagged with 更新フラグ to the database
 * and then writing an operation log for each one.
 */
using GrapeCity.Win.Buttons;
using Newtonsoft.Json;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using CALVERIA.Common;
using CALVERIA.Controller;
using CALVERIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;
using static CALVERIA.Common.ConstCommon;

namespace ELDARO.CALVERIA.VariousItemSetting
{
    public partial class ucVariousItemSetting : UserControl
    {
        /// <summary>
        /// Set by ShowVariousItemSettings and read by SetControl, IsShoteate and IsShokoujyo, so
        /// those give meaningful results only after ShowVariousItemSettings has run.
        /// </summary>
        private ConstCommon.VariousItemType itemType = new ConstCommon.VariousItemType();


        public ucVariousItemSetting()
        {
            InitializeComponent();
        }


        /// <summary>ucVariousItemSetting イベント - 諸項目設定終了</summary>
        public event EventHandler VariousItemSetting_Save;

        /// <summary>戻り値：項目モデル</summary>
        public List<KyItemModel> kyItemModels = new List<KyItemModel>();



        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="type">画面タイプ</param>
        public void ShowVariousItemSettings(ConstCommon.VariousItemType type, List<KyItemModel> prmVariousList)
        {
            try
            {
                itemType = type;
                // Only the list reference is stored, so ReflectionProcess later changes the
                // caller's own model objects.
                kyItemModels = prmVariousList;

                // 画面制御
                SetControl();

                // 画面表示
                ViewProcess(kyItemModels);

                Show();
            }
            catch (Exception ex)
            {
                // If anything above throws, Show is skipped, the error is logged, and a dialog is
                // shown on the top-level form.
                NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_ucVariousItemSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        private void SetControl()
        {
            // Stays empty for any other type, so the labels then read just "名称01" through "名称15".
            string keyword = "";
            switch (itemType)
            {
                case ConstCommon.VariousItemType.Type_Koujyo:    // 諸控除
                    lblTitle.Text = "諸控除設定";
                    keyword = "控除";
                    break;
                case ConstCommon.VariousItemType.Type_Teate:     // 諸手当       
                    lblTitle.Text = "諸手当設定";
                    keyword = "支給";
                    break;

                default:
                    break;
            }

            foreach (Control ctrl in pnBody.Controls)
            {
                if (ctrl is GcLabel)
                {
                    // Labels carry zero-padded tags, so with Type_Teate the label tagged "09"
                    // reads "支給名称09".
                    ctrl.Text = $"{keyword}名称{ctrl.Tag}";
                }
            }
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        private void ViewProcess(List<KyItemModel> modelList)
        { 
            foreach (var ctrl in GetBodyTextBox())
            {
                if (ctrl.Tag != null)
                {
                    // A slot matches a model by the last two characters of 項目タイプ: a type ending in
                    // "03" fills txtName3, whose Tag is "03". Types that are null or shorter than
                    // two characters never match, and with duplicates the first model wins.
                    var model = modelList.FirstOrDefault(x => x.項目タイプ != null && x.項目タイプ.Length >= 2 && x.項目タイプ.Substring(x.項目タイプ.Length - 2) == NsConvert.toString(ctrl.Tag));
                    if (model != null)
                    {
                        // Models with 入力区分 "1" leave their box blank.
                        if (model.入力区分 != "1")
                        {
                            ctrl.InputText = model.項目名称1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 内容のリフレクション
        /// </summary>
        public void ReflectionProcess()
        {
            foreach (var ctrl in GetBodyTextBox())
            {
                if (ctrl.Tag != null)
                {
                    var model = kyItemModels.FirstOrDefault(x => x.項目タイプ != null && x.項目タイプ.Length >= 2 && x.項目タイプ.Substring(x.項目タイプ.Length - 2) == NsConvert.toString(ctrl.Tag));
                    if (model != null)
                    {
                        // Only boxes whose text differs from the model's 項目名称1 are written back.
                        if (model.項目名称1 != ctrl.InputText)
                        {
                            // Clearing a box updates the model only when its 入力区分 is neither "0"
                            // nor "1"; non-empty text always updates. For example, typing into a
                            // model with 入力区分 "1" turns it into "5".
                            if ((model.入力区分 != "0" && model.入力区分 != "1") || ctrl.InputText != "")
                            {
                                // Empty text marks the item as "0", any text as "5".
                                model.入力区分 = ctrl.InputText == "" ? "0" : "5";
                                model.項目名称 = ctrl.InputText;
                                model.項目名称1 = ctrl.InputText;
                                // The shorter name variants are prefixes of the entered name, at
                                // most 6, 5 and 4 characters long, cut from text the box limits to
                                // 8 characters.
                                model.項目名称2 = GetItemName2(ctrl.InputText);
                                model.項目名称3 = GetItemName3(ctrl.InputText);
                                model.項目名称4 = GetItemName4(ctrl.InputText);
                                model.更新者ID = UserInfo.UserId;
                                // SaveProcess saves and logs only the models that carry this flag.
                                model.更新フラグ = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 各項目の内容を更新
        /// </summary>
        public async Task<bool> SaveProcess(List<KyItemModel> modelList, DBCommon dbCon = null)
        {
            // 項目名称の内容を更新
            var kyItemController = new KyItemController();

            // If no model is flagged, the method returns before writing any logs.
            var cnt = 0;
            foreach (var model in modelList)
            {
                if (model.更新フラグ)
                {
                    // Updates run one at a time on the same dbCon. An exception escapes to the
                    // caller, skipping the log loop that follows.
                    await kyItemController.UpdatePayrollVariousItemName(model, dbCon);
                    cnt++;
                }
            }
            if (cnt == 0)
            {
                return true;
            }

            // 更新ログ追加処理
            foreach (var model in modelList)
            {
                if (model.更新フラグ)
                {
                    // Logging runs in a second pass, so entries are written only after every
                    // update has finished, one per flagged model.
                    await OperationLog.Insert(
                                    OperationLog.CreateTemplateOperationLog(
                                        "CALVERIA", OperationLog.OperationLogType.UPDATE, null, Ns.Common.User.UserSetting.SelectedJgy,
                                        null, null,
                                        null, model.体系グループSEQ, model.項目SEQ)
                    );
                }
            }
            // The result is true on every path that returns normally; failure shows up only as an
            // exception.
            return true;
        }


        /// <summary>
        /// 諸項目モデルのリストを取得する
        /// </summary>
        public async Task<List<KyItemModel>> GetKyVariousItemModel(int taikeiSeq, String itemSetId)
        {
            // The search key combines the current customer, the selected 事業所, the 体系グループ and the
            // item set.
            KyItemController ctrl = new KyItemController();
            KyItemModel model = new KyItemModel();
            model.CustomerId = UserInfo.CustomerId;
            model.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            model.体系グループSEQ = taikeiSeq;
            model.項目セットID = itemSetId;

            // 各体系グループの諸項目取得
            var dtSyozaok = await ctrl.SearchVariousRelatedItem(model);
            return ctrl.GetKyItemModelList(dtSyozaok);
        }


        /// <summary>
        /// TextBoxリストを返却する
        /// </summary>
        private List<ucTextBox> GetBodyTextBox()
        {
            List<ucTextBox> bodyControlList = new List<ucTextBox>();

            //body内Control情報の取得
            foreach (Control ctrl in this.pnBody.Controls)
            {
                if (ctrl is ucTextBox)
                {
                    bodyControlList.Add((ucTextBox)ctrl);
                }
            }

            // pnBody holds the boxes in reverse order (15 down to 1). Sorting by the numeric Tag
            // restores 1 to 15, so "09" comes before "10"; boxes without a Tag are dropped.
            return bodyControlList.Where(c => c.Tag != null).OrderBy(c => NsConvert.toInt(c.Tag)).ToList();
        }


        /// <summary>
        /// 項目名称２を取得
        /// </summary>
        private string GetItemName2(string value)
        {
            // Text shorter than 6 characters is returned as is; "ABCDEFGH" becomes "ABCDEF".
            if (NsConvert.toString(value).Length < 6)
            {
                return NsConvert.toString(value);
            }
            return NsConvert.toString(value) == "" ? NsConvert.toString(value) : NsConvert.toString(value).Substring(0, 6);
        }

        /// <summary>
        /// 項目名称３を取得
        /// </summary>
        private string GetItemName3(string value)
        {
            // A null value is treated as empty, so an empty string is returned.
            if (value == null)
            {
                value = string.Empty;
            }
            if (NsConvert.toString(value).Length < 5)
            {
                return NsConvert.toString(value);
            }
            return NsConvert.toString(value) == "" ? NsConvert.toString(value) : NsConvert.toString(value).Substring(0, 5);
        }

        /// <summary>
        /// 項目名称４を取得
        /// </summary>
        private string GetItemName4(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            if (NsConvert.toString(value).Length < 4)
            {
                return NsConvert.toString(value);
            }
            return NsConvert.toString(value) == "" ? NsConvert.toString(value) : NsConvert.toString(value).Substring(0, 4);
        }

        /// <summary>
        /// 諸手当画面か判定
        /// </summary>
        private bool IsShoteate()
        {
            return itemType == ConstCommon.VariousItemType.Type_Teate;
        }

        /// <summary>
        /// 諸控除画面か判定
        /// </summary>
        private bool IsShokoujyo()
        {
            return itemType == ConstCommon.VariousItemType.Type_Koujyo;
        }

        /// <summary>
        /// 画面を閉じる。
        /// </summary>
        /// <param name="save">登録・レイアウト確定行為</param>
        private void ThisClose(bool save = false)
        {
            // 登録・レイアウト確定ボタンから送られてきた場合はイベントを発生させる
            if (save)
            {
                // The event is raised before the form is disposed, so handlers can still read
                // kyItemModels.
                VariousItemSetting_Save?.Invoke(this, EventArgs.Empty);
            }

            // This disposes the whole top-level form hosting the control, not only the control
            // itself.
            this.TopLevelControl.Dispose();
        }

        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reflection must come first so the models already hold the edits when the save event
            // fires.
            ReflectionProcess();

            // 画面を閉じる
            ThisClose(true);
        }

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 画面を閉じる
            ThisClose();
        }
    }
}
