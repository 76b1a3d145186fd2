/*
 * Prepares and fills the office master entry control. setInit stores the customer id, office
 * sequence and display type, sets Enter-key focus movement and kana reading output, embeds the
 * list control, binds the combo boxes and writes matching defaults into the four models
 * GlModelJgyMst, GlModelBasicSet, GlModelSyahoMst and GlModelRouhoSet. On Insert it pushes those
 * defaults into the controls and returns; on Edit it replaces each model with the primary record
 * found by customer id and office sequence, or with a fresh keyed model and a false exists flag.
 * viewProcess uses the keys stored by setInit, reloads the four models, keeping the current one
 * when nothing is found, and copies them into the controls, with setJgyMstValue handling the
 * office and representative fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;

using Ns.Common;
using Galvetix.Controls;

using TALROTIA.Common;
using TALROTIA.BELMEMEX.Controller;
using TALROTIA.BELMEMEX.Common;

using static TALROTIA.BELMEMEX.Common.SqlBasic;
using Galvetix.Utility;
using Galvetix.Controls.DB.UI.Search;
using WELROREX;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        // 初期化
        public async Task setInit(string customerId, int jgySeq, ConstCommon.DisplayType displayType)
        {
            // wDefaultKOSHUCNT is used only in the Insert path, as the starting value of
            // unumKoshinCount; wDefaultSETSURI feeds both model fields 社保_健保_切上額 and 社保_厚年_切上額
            // and, on Insert, the two matching numeric controls, so model and screen start out
            // equal.
            int wDefaultKOSHUCNT = 6;
            int wDefaultSETSURI = 51;

            // The four controllers are used only in the Edit branch to search each master and pick
            // its primary record; CodeCommon is awaited with "ja" here, before any of the
            // GetCodeList calls further down.
            var conJgyMst = new JgyMasterController();
            var conBasicSet = new JgyBasicSetMstController();
            var conSyahoMst = new JgySyahoMstController();
            var conRouhoSet = new JgyRouhoSetMstController();
            var codeCommon = new CodeCommon();
            await codeCommon.Initialize("ja");

            // 初期
            _customerId = customerId;
            // The keys and display type are kept in fields because viewProcess re-stamps them onto
            // every model before searching, and _displayType picks the Insert or Edit branch
            // below.
            _jgySeq = jgySeq;
            _displayType = displayType;

            // Any exception from here on is logged, reported with a dialog and rethrown, so the
            // caller sees the failure after the user has been told.
            try
            {
                // 日付コントロールリスト
                _myDateControl.AddRange([udtHeadBirthday, udtSetsuritsuDt, udtKenpoDt, udtKonenDt, udtKenkumiDt, udtKikinDt]);
                // ラジオボタンコントロールリスト
                _grbControl.AddRange([grbBusinessForm_Cop, grbBusinessForm_K,
                                        grbSettingKyuyo1, grbSettingKyuyo2,
                                        grbWageInput1, grbWageInput2, grbWageInput3, grbWageInput4, grbWageInput5,
                                        grbNecho1, grbNecho2, grbYukyu1, grbYukyu2, grbYKurikoshi, grbNKurikoshi, grbYKanribo1, grbYKanribo2]);
                // ラジオボタンの方向キー設定
                foreach (var ctl in _grbControl)
                {
                    // Each radio button in the list gets its own ShortcutCollection mapping Enter
                    // to NextControl and Shift+Enter to PreviousControl, so Enter moves focus
                    // forward and Shift+Enter moves it back.
                    this.gcShortcut1.SetShortcuts(ctl, new GrapeCity.Win.Editors.ShortcutCollection
                    {{ Keys.Enter, gcShortcut1, "NextControl" }, { Keys.Shift | Keys.Enter, gcShortcut1, "PreviousControl" }});
                }
                // チェックボタンコントロールリスト
                _gcbControl.AddRange([gcbDepUse, gcbSalaryPayInit, gcbAutoKenpoFinNo, gcbTokutei]);

                // チェックボタンの方向キー設定
                foreach (var ctl in _gcbControl)
                {
                    // The check boxes get the same Enter and Shift+Enter focus movement as the
                    // radio buttons above.
                    this.gcShortcut1.SetShortcuts(ctl, new GrapeCity.Win.Editors.ShortcutCollection
                    {{ Keys.Enter, gcShortcut1, "NextControl" }, { Keys.Shift | Keys.Enter, gcShortcut1, "PreviousControl" }});
                }

                // カナ
                gcIme1.SetReadingStringOutput(utxtAddr1.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtAddrKana1.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                // With the line above, each kanji input area sends its IME reading to its paired
                // kana field: office address 1 and 2, head address 1 and 2, office name, short
                // name and head name, seven pairs in all.
                gcIme1.SetReadingStringOutput(utxtAddr2.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtAddrKana2.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                gcIme1.SetReadingStringOutput(utxtHeadAddr1.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtHeadAddrKana1.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                gcIme1.SetReadingStringOutput(utxtHeadAddr2.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtHeadAddrKana2.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                gcIme1.SetReadingStringOutput(utxtJgyName.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtJgyNameKana.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                gcIme1.SetReadingStringOutput(utxtJgyNameR.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtJgyNameRKana.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));
                gcIme1.SetReadingStringOutput(utxtHeadName.getInputArea(), new GrapeCity.Win.Editors.ReadingStringOutput(utxtHeadNameKana.getInputArea(), GrapeCity.Win.Editors.ReadingStringOutputMode.Clear));

                // モデル初期
                GlModelJgyMst.CustomerId = _customerId;
                // All four models are keyed by the same customer id and office sequence first; the
                // Edit branch hands these models to Search, so the keys must be in place before
                // that.
                GlModelJgyMst.事業所SEQ = _jgySeq;
                GlModelBasicSet.CustomerId = _customerId;
                GlModelBasicSet.事業所SEQ = _jgySeq;
                GlModelSyahoMst.CustomerId = _customerId;
                GlModelSyahoMst.事業所SEQ = _jgySeq;
                GlModelRouhoSet.CustomerId = _customerId;
                GlModelRouhoSet.事業所SEQ = _jgySeq;

                // The list control is created on each setInit call, given the office sequence and
                // display type, and docked into pnlRohoList. Its detail handler copies IsWareki
                // and the office prefecture at the moment the event fires, so the list gets the
                // values current then rather than those at setup.
                WELROREX_Info = new WELROREX_List();
                WELROREX_Info.SetParam(_jgySeq, _displayType);
                WELROREX_Info.gotoDetail_Eve += (s, e) =>
                {
                    WELROREX_Info.IsWareki = IsWareki;
                    WELROREX_Info.StrPrefCode = ucmbOfficeCity.SelectValue.toString();
                };
                WELROREX_Info.Dock = DockStyle.Fill;
                this.pnlRohoList.Controls.Add(WELROREX_Info);

                #region タブキー設定

                // The business-form handler is called directly with a null sender and
                // EventArgs.Empty, so its tab-key setup is applied once before the user touches
                // either radio; the handler therefore has to accept a null sender.
                grbBusinessForm_CheckedChanged(null, EventArgs.Empty);

                #endregion

                #region ラジオボタン初期値

                // Each radio default is paired with the model value it stands for, so model and
                // screen agree from the start; e.g. grbYukyu1 checked goes with 有給_有給管理区分 "0",
                // while the other four radios set here go with "1".
                grbSettingKyuyo1.Checked = true;
                GlModelBasicSet.給与計算有無 = "1";
                grbNecho1.Checked = true;
                GlModelBasicSet.所得税_年末調整有無 = "1";
                grbYukyu1.Checked = true;
                GlModelBasicSet.有給_有給管理区分 = "0";
                grbYKurikoshi.Checked = true;
                GlModelBasicSet.有給_繰越区分 = "1";
                grbYKanribo1.Checked = true;
                GlModelBasicSet.有給_管理簿作成区分 = "1";

                #endregion

                #region チェックボックス初期値

                // The check boxes follow the same pairing: both start checked and their model
                // fields start at "1".
                gcbDepUse.Checked = true;
                GlModelBasicSet.部門使用有無 = "1";
                gcbAutoKenpoFinNo.Checked = true;
                GlModelSyahoMst.健保_自動採番 = "1";

                #endregion

                #region コンボボックス設定

                // 都道府県登録
                dtTodoFuKen = await ReadCityMST("");
                // The one prefecture table read with an empty argument is bound to three combos:
                // office, head office, and the insurer combo ucmbHokenja further down.
                ucmbOfficeCity.ShowControl(dtTodoFuKen);
                ucmbHeadOfficeCity.ShowControl(dtTodoFuKen);

                // 月初期設定
                var monthtable = new DataTable();
                // Builds a two-column table for the closing-month combo: 月 holds the value "1" to
                // "12" and 名称 the label, e.g. i = 3 adds ("3", "3月"); 決算月 then defaults to "1",
                // the same code the Insert path selects.
                monthtable.Columns.Add("月", typeof(string));
                monthtable.Columns.Add("名称", typeof(string));
                for (int i = 1; i <= 12; i++)
                {
                    monthtable.Rows.Add(i.ToString(), i + "月");
                }
                ucmbKessan.ShowControl(monthtable);
                GlModelJgyMst.決算月 = "1";

                // 所得税計算
                var zeiKeisan = codeCommon.GetCodeList("income_tax_calc_id", blankFlag: false, allFlag: "全て");
                // From here each code list comes from CodeCommon with blankFlag false and allFlag
                // "全て", is bound to one combo, and the matching model field gets its default code;
                // the Insert path pushes the same codes into the combos, so a changed default has
                // to be changed in both places.
                ucmbZeiKeisan.ShowControl(zeiKeisan);
                GlModelBasicSet.所得税_計算区分 = "2";

                // 税務署登録
                dtZeimusyo = await ReadZeimusyoMST("", "");

                // 有給付与区分登録
                var yukyuKouskin = codeCommon.GetCodeList("paid_leave_grand_id", blankFlag: false, allFlag: "全て");
                ucmbYKoushinWay.ShowControl(yukyuKouskin);
                GlModelBasicSet.有給_付与月_区分 = "1";

                // Unlike the neighbouring lists, the grant start month list comes from ReadMonth
                // rather than CodeCommon; its model default is "1".
                var yukyuGetuDto = ReadMonth();
                ucmbKoshinGetudo.ShowControl(yukyuGetuDto);
                GlModelBasicSet.有給_付与月_開始月_事業所単位 = "1";

                var yukyuDayCount = codeCommon.GetCodeList("paid_leave_grand_day_id", blankFlag: false, allFlag: "全て");
                ucmbYFuyoDayCount.ShowControl(yukyuDayCount);
                GlModelBasicSet.有給_付与日数_区分 = "2";
                var kanriboKijunDayDto = codeCommon.GetCodeList("paid_leave_std_date_id", blankFlag: false, allFlag: "全て");
                ucmbYKanriboKijunDay.ShowControl(kanriboKijunDayDto);
                GlModelBasicSet.有給_基準日区分 = "2";

                // 保険者区分
                var kenpoHokensya = codeCommon.GetCodeList("jgy_kenpo_insurer_id", blankFlag: false, allFlag: "全て");
                ucmbKenpoTekiyo.ShowControl(kenpoHokensya);
                GlModelSyahoMst.健保_保険者区分 = "1";
                // The insurer combo reuses the prefecture table instead of a list of its own.
                ucmbHokenja.ShowControl(dtTodoFuKen); // 都道府県コンボ
                // 厚生年金_本店適用区分
                var konenHontenTekiyo = codeCommon.GetCodeList("jgy_konen_id", blankFlag: false, allFlag: "全て");
                ucmbKonenTekiyo.ShowControl(konenHontenTekiyo);
                GlModelSyahoMst.厚年_適用区分 = "1";
                // 年金事務所登録
                dtNenkinOffice = await ReadNenkinOfficeMST("");

                // 月末日処理
                var shasuKenko = codeCommon.GetCodeList("konen_round_leagal_id", blankFlag: false, allFlag: "全て");
                // The 健保 and 厚年 rounding settings use the same two code lists,
                // konen_round_leagal_id and konen_round_id, with defaults "1" and "2", so both
                // insurances start with identical rounding.
                ucmbSHasuKenko.ShowControl(shasuKenko);
                GlModelBasicSet.社保_健保_端数処理法令区分 = "1";
                var shasuKenkoSitei = codeCommon.GetCodeList("konen_round_id", blankFlag: false, allFlag: "全て");
                ucmbSHasuKenkoSitei.ShowControl(shasuKenkoSitei);
                GlModelBasicSet.社保_健保_端数処理区分 = "2";
                var shasuKounen = codeCommon.GetCodeList("konen_round_leagal_id", blankFlag: false, allFlag: "全て");
                ucmbSHasuKounen.ShowControl(shasuKounen);
                GlModelBasicSet.社保_厚年_端数処理法令区分 = "1";
                var shasuKounenSitei = codeCommon.GetCodeList("konen_round_id", blankFlag: false, allFlag: "全て");
                ucmbSHasuKounenSitei.ShowControl(shasuKounenSitei);
                GlModelBasicSet.社保_厚年_端数処理区分 = "2";
                var shasuKaigo = codeCommon.GetCodeList("kaigo_adjust_method", blankFlag: false, allFlag: "全て");
                ucmbSKeisanKaigo.ShowControl(shasuKaigo);
                GlModelBasicSet.社保_健保_介護保険料調整方法 = "0";
                var shasuKojoM = codeCommon.GetCodeList("syaho_deduction_mm_id", blankFlag: false, allFlag: "全て");
                ucmbSKojoM.ShowControl(shasuKojoM);
                GlModelBasicSet.社保_控除月区分 = "1";
                // The union and fund lists are read for this customer with 0 as the second
                // argument and bound without a model default, so setInit selects no code in either
                // combo.
                var kumiaisho = await ReadKumiaiMST(_customerId, 0);
                ucmbKumiai.ShowControl(kumiaisho);
                var kikin = await ReadKikinMST(_customerId, 0);
                ucmbKikin.ShowControl(kikin);
                // 労働保険
                var rouhoKoyo = codeCommon.GetCodeList("rouho_round_id", blankFlag: false, allFlag: "全て");
                ucmbRHasuKoyo.ShowControl(rouhoKoyo);
                GlModelBasicSet.労保_端数処理区分 = "4";
                // The industry list is read for this customer and office sequence; the employment
                // business combo below is also bound without any model default.
                dtRosaiGyoshu = await ReadMST(_customerId, _jgySeq, MstType.RosaiGyoshu);
                ucmbRousaiGyoshu.ShowControl(dtRosaiGyoshu); // 労災保険対象事業登録
                var koyouBiz = codeCommon.GetCodeList("main_koho_biz_kind", blankFlag: false, allFlag: "全て");
                ucmbKoyoJigyo.ShowControl(koyouBiz);

                // 数値初期値
                GlModelBasicSet.有給_付与月_初年度 = "6";
                // Paid-leave grant defaults: 10 days in the first year, 1 more the next year, 2
                // more the year after, capped at 20. The first-grant month "6" is stored as a
                // string, while the day counts are decimals.
                GlModelBasicSet.有給_付与日数_初年度 = 10.toDecimal();
                GlModelBasicSet.有給_付与日数_次年度増加日数 = 1.toDecimal();
                GlModelBasicSet.有給_付与日数_次次年度増加日数 = 2.toDecimal();
                GlModelBasicSet.有給_付与日数_上限 = 20.toDecimal();
                GlModelSyahoMst.健保_最終番号 = 0;
                GlModelBasicSet.社保_健保_切上額 = wDefaultSETSURI;
                GlModelBasicSet.社保_厚年_切上額 = wDefaultSETSURI;
                // The Edit path sets IsWareki to true when this field equals "2"; here the model
                // gets "2" but IsWareki itself is not assigned, so the Insert path's
                // switchingForWJ uses whatever IsWareki already holds.
                GlModelBasicSet.日付入力形式 = "2";

                #endregion

                // 新規登録時表示制御
                if (_displayType == ConstCommon.DisplayType.Insert)
                {
                    // On Insert each combo is set to the code already written into its model
                    // above, e.g. ucmbRHasuKoyo "4" matches 労保_端数処理区分 "4"; these two sets of
                    // values have to stay in step.
                    this.ucmbYKoushinWay.SelectValue = "1";
                    this.ucmbKessan.SelectValue = "1";
                    this.ucmbZeiKeisan.SelectValue = "2";
                    this.ucmbKoshinGetudo.SelectValue = "1";
                    this.ucmbYFuyoDayCount.SelectValue = "2";
                    this.ucmbYKanriboKijunDay.SelectValue = "2";
                    this.ucmbKenpoTekiyo.SelectValue = "1";
                    this.ucmbKonenTekiyo.SelectValue = "1";
                    this.ucmbSHasuKenko.SelectValue = "1";
                    this.ucmbSHasuKenkoSitei.SelectValue = "2";
                    this.ucmbSHasuKounen.SelectValue = "1";
                    this.ucmbSHasuKounenSitei.SelectValue = "2";
                    this.ucmbSKeisanKaigo.SelectValue = "0";
                    this.ucmbSKojoM.SelectValue = "1";
                    this.ucmbRHasuKoyo.SelectValue = "4";

                    #region ユーザーコントロール

                    // 有給付与回数
                    this.unumKoshinCount.InputValue = wDefaultKOSHUCNT;
                    // 有給付与日数初期値
                    this.unumYDayCount1.InputValue = 10.toDecimal();
                    // 有給付与日数次年度増加日数
                    this.unumYDayCount2.InputValue = 1.toDecimal();
                    // 有給付与日数次次年度増加日数
                    this.unumYDayCount3.InputValue = 2.toDecimal();
                    // 有給付与日数上限
                    this.unumYDayCount4.InputValue = 20.toDecimal();
                    // 健康保険 保険番号最終番号
                    this.unumKenpoFinNo.InputValue = 0.toDecimal();
                    // 健康切上額
                    this.unumSKenpoKingaku.InputValue = wDefaultSETSURI;
                    // 厚生切上額
                    this.unumSKounenKingaku.InputValue = wDefaultSETSURI;

                    #endregion

                    #region 画面表示状態制御

                    // The date display is switched for the current IsWareki; on Insert this is the
                    // last step before the early return, so nothing in the Edit block runs.
                    await switchingForWJ(IsWareki);

                    #endregion

                    // The code-change button is hidden for a new office and shown on Edit;
                    // returning here means none of the four masters is searched on Insert.
                    this.btnCodeChange.Visible = false;
                    return;
                }

                // 編集登録時
                if (_displayType == ConstCommon.DisplayType.Edit)
                {
                    #region モデル取得

                    // 事業所マスター
                    this.GlModelJgyMst = conJgyMst.GetPrimaryJgyMasterModel(conJgyMst.GetJgyMasterModelList(await conJgyMst.Search(this.GlModelJgyMst, null)), true);
                    // 給与・賞与基本設定マスター
                    this.GlModelBasicSet = conBasicSet.GetPrimaryModel(conBasicSet.GetModelList(await conBasicSet.Search(this.GlModelBasicSet, null)), true);
                    // 社会保険マスター
                    this.GlModelSyahoMst = conSyahoMst.GetPrimaryModel(conSyahoMst.GetModelList(await conSyahoMst.Search(this.GlModelSyahoMst, null)), true);
                    // 労働保険設定マスター
                    this.GlModelRouhoSet = conRouhoSet.GetPrimaryModel(conRouhoSet.GetModelList(await conRouhoSet.Search(this.GlModelRouhoSet, null)), true);
                    // モデルnullチェック
                    if (GlModelJgyMst == null)
                    {
                        // Each search result list is reduced to its primary model, which is null
                        // when nothing comes back; a null one is replaced by a fresh model
                        // carrying only the customer id and office sequence, with its exists flag
                        // set false. Either way the model object is replaced, so the defaults set
                        // earlier in setInit do not survive into Edit.
                        GlModelJgyMst = new global::BELMEMEX.Model.JgyMasterModel();
                        GlModelJgyMst.CustomerId = _customerId;
                        GlModelJgyMst.事業所SEQ = _jgySeq;
                        existsJgyMst = false;
                    }
                    else
                    {
                        // existsJgyMst records whether a stored office record was found; the three
                        // blocks below keep the same flag for the other masters.
                        existsJgyMst = true;
                    }

                    if (GlModelBasicSet == null)
                    {
                        GlModelBasicSet = new global::BELMEMEX.Model.JgyBasicSetMstModel();
                        GlModelBasicSet.CustomerId = _customerId;
                        GlModelBasicSet.事業所SEQ = _jgySeq;
                        existsBasicSet = false;
                    }
                    else
                    {
                        existsBasicSet = true;
                    }

                    if (GlModelSyahoMst == null)
                    {
                        GlModelSyahoMst = new global::BELMEMEX.Model.JgySyahoMstModel();
                        GlModelSyahoMst.CustomerId = _customerId;
                        GlModelSyahoMst.事業所SEQ = _jgySeq;
                        existsSyahoMst = false;
                    }
                    else
                    {
                        existsSyahoMst = true;
                    }

                    if (GlModelRouhoSet == null)
                    {
                        GlModelRouhoSet = new global::BELMEMEX.Model.JgyRouhoSetMstModel();
                        GlModelRouhoSet.CustomerId = _customerId;
                        GlModelRouhoSet.事業所SEQ = _jgySeq;
                        existsRouhoSet = false;
                    }
                    else
                    {
                        existsRouhoSet = true;
                    }
                    #endregion

                    #region 画面表示

                    // The office code control is disabled on Edit, so an existing office's code
                    // cannot be typed over here; the code-change button is shown instead.
                    unumJgyCode.Enabled = false;
                    // IsWareki follows the loaded basic settings: 日付入力形式 "2" gives true and any
                    // other value gives false, and the date display is then switched to match.
                    IsWareki = GlModelBasicSet.日付入力形式.toString() == "2" ? true : false;
                    await switchingForWJ(IsWareki);
                    btnCodeChange.Visible = true;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_ucJgyMstEntry", UserInfo.CustomerId
                                , UserInfo.UserId, Ns.Common.User.UserSetting.SelectedJgy.toString()
                                , "", "", "", "", "", "");

                // After the exception is logged with the user and the selected office, a fixed
                // system error dialog is shown on the owning form, and throw rethrows the original
                // exception so the caller's await fails too.
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);

                //エラーを画面側に返す
                throw;
            }
        }
        /// <summary>
        /// Reloads all four masters and pushes them into the controls. The keys are stamped first
        /// because the models may have been replaced or newly created since setInit; when a search
        /// finds no primary record, the ?? keeps the current model, so the screen then shows the
        /// values it already held.
        /// </summary>
        public async Task viewProcess()
        {
            GlModelJgyMst.CustomerId = _customerId;
            GlModelJgyMst.事業所SEQ = _jgySeq;
            GlModelBasicSet.CustomerId = _customerId;
            GlModelBasicSet.事業所SEQ = _jgySeq;
            GlModelSyahoMst.CustomerId = _customerId;
            GlModelSyahoMst.事業所SEQ = _jgySeq;
            GlModelRouhoSet.CustomerId = _customerId;
            GlModelRouhoSet.事業所SEQ = _jgySeq;

            var conJgyMaster = new JgyMasterController();
            // 事業所マスター
            GlModelJgyMst = conJgyMaster.GetPrimaryJgyMasterModel(conJgyMaster.GetJgyMasterModelList(await conJgyMaster.Search(this.GlModelJgyMst)), true) ?? this.GlModelJgyMst;
            // 給与・賞与基本設定マスター
            var conBasicSet = new JgyBasicSetMstController();
            GlModelBasicSet = conBasicSet.GetPrimaryModel(conBasicSet.GetModelList(await conBasicSet.Search(this.GlModelBasicSet)), true) ?? this.GlModelBasicSet;
            // 社会保険マスター
            var conSyahoMst = new JgySyahoMstController();
            GlModelSyahoMst = conSyahoMst.GetPrimaryModel(conSyahoMst.GetModelList(await conSyahoMst.Search(this.GlModelSyahoMst)), true) ?? this.GlModelSyahoMst;
            // 労働保険設定マスター
            var conRouhoSet = new JgyRouhoSetMstController();
            GlModelRouhoSet = conRouhoSet.GetPrimaryModel(conRouhoSet.GetModelList(await conRouhoSet.Search(this.GlModelRouhoSet)), true) ?? this.GlModelRouhoSet;

            // setlblMsg runs first, then each set method copies one model into its controls; they
            // come after all four reloads so every one reads the fresh model.
            setlblMsg();
            setJgyMstValue();
            setBasicSetValue();
            setSyahoValue();
            setRouhoValue();
            var codeCommon = new CodeCommon();
            await codeCommon.Initialize();
            #region 事業所情報

            // This region writes the office fields from GlModelJgyMst by the same rules as
            // setJgyMstValue, so a change to how a field is shown has to be made in both.
            unumJgyCode.InputValue = NsConvert.toInt(GlModelJgyMst.事業所コード);

            utxtJgyName.InputText = NsConvert.toString(GlModelJgyMst.事業所名称);
            utxtJgyNameKana.InputText = NsConvert.toString(GlModelJgyMst.事業所カナ名);
            utxtJgyNameR.InputText = NsConvert.toString(GlModelJgyMst.事業所略称);
            utxtJgyNameRKana.InputText = NsConvert.toString(GlModelJgyMst.事業所カナ略称);

            // 事業形態区分 "1" checks grbBusinessForm_K, "2" checks grbBusinessForm_Cop, and any other
            // value, including an empty one, clears both.
            if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "1")
            {
                grbBusinessForm_K.Checked = true;
            }
            else if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "2")
            {
                grbBusinessForm_Cop.Checked = true;

                if (NsConvert.toString(GlModelJgyMst.法人番号) != "")
                {
                    // For a corporation the stored corporate number is split into four boxes of 1,
                    // 4, 4 and 4 characters taken from offsets 0, 1, 5 and 9; e.g. "ABCDEFGHIJKLM"
                    // gives "A", "BCDE", "FGHI" and "JKLM". The split needs at least 13
                    // characters.
                    utxtHouzinNo1.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(0, 1));
                    utxtHouzinNo2.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(1, 4));
                    utxtHouzinNo3.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(5, 4));
                    utxtHouzinNo4.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(9, 4));
                }
            }
            else
            {
                grbBusinessForm_K.Checked = false;
                grbBusinessForm_Cop.Checked = false;
            }

            // The postal code is shown only when it has 7 or more characters: the first 3 go to
            // the front box and the next 4 to the rear, and savePostNoJgy keeps the two joined,
            // e.g. "1234567" gives "123", "4567" and "1234567". A shorter value leaves both boxes
            // and savePostNoJgy as they were.
            if (NsConvert.toString(GlModelJgyMst.郵便番号).Length >= 7)
            {
                this.pnAddress.FrontValue = NsConvert.toString(GlModelJgyMst.郵便番号).Substring(0, 3);
                this.pnAddress.RearValue = NsConvert.toString(GlModelJgyMst.郵便番号).Substring(3, 4);
                this.savePostNoJgy = this.pnAddress.FrontValue.toString() + this.pnAddress.RearValue.toString();
            }
            ucmbOfficeCity.SelectValue = NsConvert.toString(GlModelJgyMst.都道府県コード);
            utxtAddr1.InputText = NsConvert.toString(GlModelJgyMst.住所1);
            utxtAddr2.InputText = NsConvert.toString(GlModelJgyMst.住所2);
            utxtAddrKana1.InputText = NsConvert.toString(GlModelJgyMst.住所カナ1);
            utxtAddrKana2.InputText = NsConvert.toString(GlModelJgyMst.住所カナ2);
            utxtJgyTel.InputText = NsConvert.toString(GlModelJgyMst.電話番号);
            utxtFax.InputText = NsConvert.toString(GlModelJgyMst.FAX番号);
            utxtHeadName.InputText = NsConvert.toString(GlModelJgyMst.代表者氏名);
            utxtHeadNameKana.InputText = NsConvert.toString(GlModelJgyMst.代表者カナ名);
            utxtHeadJob.InputText = NsConvert.toString(GlModelJgyMst.代表者職名);
            // 代表者生年月日
            if (NsConvert.toString(GlModelJgyMst.代表者生年月日.ToString("yyyyMMdd")) != "18000101")
            {
                // A birth date that formats as 18000101 is skipped, so udtHeadBirthday keeps its
                // current value; any other date is converted with format "D" and shown.
                udtHeadBirthday.Value = NsConvert.toDateTime(GlModelJgyMst.代表者生年月日, "D");
            }
            // Same 3 + 4 split as the office postal code, with the joined value kept in
            // savePostNoHead.
            if (NsConvert.toString(GlModelJgyMst.代表者郵便番号).Length >= 7)
            {
                this.pnPresidentAddress.FrontValue = NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(0, 3);
                this.pnPresidentAddress.RearValue = NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(3, 4);
                this.savePostNoHead = this.pnPresidentAddress.FrontValue.toString() + this.pnPresidentAddress.RearValue.toString();
            }
            ucmbHeadOfficeCity.SelectValue = NsConvert.toString(GlModelJgyMst.代表者都道府県コード);
            utxtHeadAddr1.InputText = NsConvert.toString(GlModelJgyMst.代表者住所1);
            utxtHeadAddr2.InputText = NsConvert.toString(GlModelJgyMst.代表者住所2);
            utxtHeadAddrKana1.InputText = NsConvert.toString(GlModelJgyMst.代表者住所1カナ);
            utxtHeadAddrKana2.InputText = NsConvert.toString(GlModelJgyMst.代表者住所2カナ);
            utxtHeadTel.InputText = NsConvert.toString(GlModelJgyMst.代表者電話番号);
            utxtHeadFax.InputText = NsConvert.toString(GlModelJgyMst.代表者FAX番号);
            utxtHeadMobile.InputText = NsConvert.toString(GlModelJgyMst.代表者携帯電話番号);
            utxtHeadMail.InputText = NsConvert.toString(GlModelJgyMst.代表者メールアドレス);
            // The business start date goes in as a string through ValueYmd, while 決算月 selects one
            // of the month codes "1" to "12" built in setInit.
            udtSetsuritsuDt.ValueYmd = NsConvert.toString(GlModelJgyMst.事業開始年月日);
            ucmbKessan.SelectValue = NsConvert.toString(GlModelJgyMst.決算月);

            // 処理コード is copied only when it is not empty, so an empty value leaves unumSyoriCode as
            // it was.
            if (NsConvert.toString(GlModelJgyMst.処理コード) != "")
            {
                unumSyoriCode.InputValue = NsConvert.toInt(GlModelJgyMst.処理コード);
            }

            // The district code, industry code and memo are copied as text without any length or
            // format check.
            utxtChikuCd.InputText = NsConvert.toString(GlModelJgyMst.地区コード);
            utxtSangyoCd.InputText = NsConvert.toString(GlModelJgyMst.産業分類コード);
            utxtBiko.InputText = NsConvert.toString(GlModelJgyMst.メモ);

            #endregion
        }
        /// <summary>
        /// 事業所情報値セット
        /// </summary>
        private void setJgyMstValue()
        {
            // Called from viewProcess after the reload, this copies each office and representative
            // field of GlModelJgyMst into its control: business form picks the radio, the
            // corporate number is split 1-4-4-4, postal codes are split 3-4 when at least 7 long,
            // the 18000101 birth date is skipped, and an empty 処理コード is left alone.
            unumJgyCode.InputValue = NsConvert.toInt(GlModelJgyMst.事業所コード);

            utxtJgyName.InputText = NsConvert.toString(GlModelJgyMst.事業所名称);
            utxtJgyNameKana.InputText = NsConvert.toString(GlModelJgyMst.事業所カナ名);
            utxtJgyNameR.InputText = NsConvert.toString(GlModelJgyMst.事業所略称);
            utxtJgyNameRKana.InputText = NsConvert.toString(GlModelJgyMst.事業所カナ略称);

            if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "1")
            {
                grbBusinessForm_K.Checked = true;
            }
            else if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "2")
            {
                grbBusinessForm_Cop.Checked = true;

                // Only a corporation ("2") has its corporate number shown; for "1" the four boxes
                // keep whatever they held.
                if (NsConvert.toString(GlModelJgyMst.法人番号) != "")
                {
                    utxtHouzinNo1.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(0, 1));
                    utxtHouzinNo2.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(1, 4));
                    utxtHouzinNo3.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(5, 4));
                    utxtHouzinNo4.InputText = NsConvert.toString(GlModelJgyMst.法人番号.Substring(9, 4));
                }
            }
            else
            {
                grbBusinessForm_K.Checked = false;
                grbBusinessForm_Cop.Checked = false;
            }

            // savePostNoJgy changes only when a postal code of 7 or more characters is loaded;
            // otherwise the earlier value stays.
            if (NsConvert.toString(GlModelJgyMst.郵便番号).Length >= 7)
            {
                this.pnAddress.FrontValue = NsConvert.toString(GlModelJgyMst.郵便番号).Substring(0, 3);
                this.pnAddress.RearValue = NsConvert.toString(GlModelJgyMst.郵便番号).Substring(3, 4);
                this.savePostNoJgy = this.pnAddress.FrontValue.toString() + this.pnAddress.RearValue.toString();
            }
            ucmbOfficeCity.SelectValue = NsConvert.toString(GlModelJgyMst.都道府県コード);
            utxtAddr1.InputText = NsConvert.toString(GlModelJgyMst.住所1);
            utxtAddr2.InputText = NsConvert.toString(GlModelJgyMst.住所2);
            utxtAddrKana1.InputText = NsConvert.toString(GlModelJgyMst.住所カナ1);
            utxtAddrKana2.InputText = NsConvert.toString(GlModelJgyMst.住所カナ2);
            utxtJgyTel.InputText = NsConvert.toString(GlModelJgyMst.電話番号);
            utxtFax.InputText = NsConvert.toString(GlModelJgyMst.FAX番号);
            utxtHeadName.InputText = NsConvert.toString(GlModelJgyMst.代表者氏名);
            utxtHeadNameKana.InputText = NsConvert.toString(GlModelJgyMst.代表者カナ名);
            utxtHeadJob.InputText = NsConvert.toString(GlModelJgyMst.代表者職名);
            // 代表者生年月日
            if (NsConvert.toString(GlModelJgyMst.代表者生年月日.ToString("yyyyMMdd")) != "18000101")
            {
                // The date goes through NsConvert.toDateTime with format "D" before it reaches the
                // control.
                udtHeadBirthday.Value = NsConvert.toDateTime(GlModelJgyMst.代表者生年月日, "D");
            }
            if (NsConvert.toString(GlModelJgyMst.代表者郵便番号).Length >= 7)
            {
                // The representative's postal code is split 3 + 4, and the joined value is stored
                // in savePostNoHead.
                this.pnPresidentAddress.FrontValue = NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(0, 3);
                this.pnPresidentAddress.RearValue = NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(3, 4);
                this.savePostNoHead = this.pnPresidentAddress.FrontValue.toString() + this.pnPresidentAddress.RearValue.toString();
            }
            ucmbHeadOfficeCity.SelectValue = NsConvert.toString(GlModelJgyMst.代表者都道府県コード);
            utxtHeadAddr1.InputText = NsConvert.toString(GlModelJgyMst.代表者住所1);
            utxtHeadAddr2.InputText = NsConvert.toString(GlModelJgyMst.代表者住所2);
            utxtHeadAddrKana1.InputText = NsConvert.toString(GlModelJgyMst.代表者住所1カナ);
            utxtHeadAddrKana2.InputText = NsConvert.toString(GlModelJgyMst.代表者住所2カナ);
            utxtHeadTel.InputText = NsConvert.toString(GlModelJgyMst.代表者電話番号);
            utxtHeadFax.InputText = NsConvert.toString(GlModelJgyMst.代表者FAX番号);
            utxtHeadMobile.InputText = NsConvert.toString(GlModelJgyMst.代表者携帯電話番号);
            utxtHeadMail.InputText = NsConvert.toString(GlModelJgyMst.代表者メールアドレス);
            udtSetsuritsuDt.ValueYmd = NsConvert.toString(GlModelJgyMst.事業開始年月日);
            ucmbKessan.SelectValue = NsConvert.toString(GlModelJgyMst.決算月);

            if (NsConvert.toString(GlModelJgyMst.処理コード) != "")
            {
                // The code is converted to int for the numeric control, so the string must hold
                // digits that NsConvert.toInt can read.
                unumSyoriCode.InputValue = NsConvert.toInt(GlModelJgyMst.処理コード);
            }

            utxtChikuCd.InputText = NsConvert.toString(GlModelJgyMst.地区コード);
            utxtSangyoCd.InputText = NsConvert.toString(GlModelJgyMst.産業分類コード);
            utxtBiko.InputText = NsConvert.toString(GlModelJgyMst.メモ);
        }
    }
}
