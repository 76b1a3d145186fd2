/*
 * Writes the office entry screen's settings to the database and deletes them. Three save routines
 * copy control values into the basic-settings, social-insurance and labour-insurance models, then
 * insert or update each one. deleteProcess logically deletes each record that was loaded and adds
 * a history row, all in one transaction. isEdit compares the screen with the loaded office model
 * to detect unsaved changes. These routines share the partial class's models (GlModelJgyMst,
 * GlModelBasicSet, GlModelSyahoMst, GlModelRouhoSet), the exists flags and _displayType, and the
 * save and delete helpers only use the DBCommon they are given, never starting or ending a
 * transaction.
 */
using BELMEMEX.Model;
using TALROTIA.BELMEMEX.Controller;
using Ns.Common;
using Ns.Common.User;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using static TALROTIA.Common.ConstCommon;
using static Galvetix.Utility.OperationLog;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        #region ＤＢ保存

        /// <summary>
        /// 基本設定情報保存処理
        /// </summary>
        private async Task saveForBasicSet(DBCommon dbCon)
        {
            // A new controller is created per call, and the write goes through the connection
            // passed in, so it joins whatever transaction is open on dbCon.
            JgyBasicSetMstController BasicCtrl = new JgyBasicSetMstController();
            // Chooses SQL insert or update. It is true only when the screen is not in new-create
            // mode and existsBasicSet says a basic-settings row was loaded; every other path
            // inserts.
            Boolean isUpdateMode;
            if (_displayType == DisplayType.NewCreate)
            {// 新規作成モード

                // Creation date and creator are stamped only on the insert paths, so an update
                // keeps the creation values already held in GlModelBasicSet.
                GlModelBasicSet.作成日時 = DateTime.Now;
                GlModelBasicSet.作成者ID = NsConvert.toString(UserInfo.UserId);
                isUpdateMode = false;
            }
            else
            {// 参照モードか編集モード

                if (existsBasicSet)
                {// 取得した基本設定マスタ情報が存在する場合（sql=update）
                    isUpdateMode = true;
                }
                else
                {// 取得した基本設定マスタ情報が存在しない場合(sql=insert)
                    // An office being edited whose basic-settings row was never found still needs
                    // a fresh row, so this path stamps creation data and inserts, just like
                    // new-create mode.
                    GlModelBasicSet.作成日時 = DateTime.Now;
                    GlModelBasicSet.作成者ID = NsConvert.toString(UserInfo.UserId);
                    isUpdateMode = false;
                }
            }

            // The salary radio buttons map to codes in reverse of their suffix: grbSettingKyuyo2
            // stores "0" and grbSettingKyuyo1 stores "1". The wage input method is kept only when
            // salary calculation is on. With it off, or with no choice made, the method is an
            // empty string.
            if (grbSettingKyuyo2.Checked)
            {   // 給与計算を行う場合
                GlModelBasicSet.給与計算有無 = "0";

                // Wage input options 1 to 5 store their own number as a string; for example,
                // grbWageInput3 checked gives "3". If none is checked, the code is empty.
                if (grbWageInput1.Checked)
                {   // 勤怠データ取込
                    GlModelBasicSet.賃金入力方法区分 = "1";
                }
                else if (grbWageInput2.Checked)
                {   // 入力したデータをそのまま使用する
                    GlModelBasicSet.賃金入力方法区分 = "2";
                }
                else if (grbWageInput3.Checked)
                {   // 他システムで作成したファイルのデータを
                    GlModelBasicSet.賃金入力方法区分 = "3";
                }
                else if (grbWageInput4.Checked)
                {   // 前月のファイルを読み込んで
                    GlModelBasicSet.賃金入力方法区分 = "4";
                }
                else if (grbWageInput5.Checked)
                {   // 本システムの担当者別社員登録のデータをそのまま使用する
                    GlModelBasicSet.賃金入力方法区分 = "5";
                }
                else
                {
                    GlModelBasicSet.賃金入力方法区分 = "";
                }
            }
            else if (grbSettingKyuyo1.Checked)
            {   // 給与計算を行わない場合
                GlModelBasicSet.給与計算有無 = "1";

                GlModelBasicSet.賃金入力方法区分 = "";
            }
            else
            {
                GlModelBasicSet.給与計算有無 = "";
                GlModelBasicSet.賃金入力方法区分 = "";
            }

            // Uses the same reversed mapping as the salary choice: grbNecho2 gives "0", grbNecho1
            // gives "1", and neither gives an empty string.
            if (grbNecho2.Checked)
            {   // 中途で退職した場合には入力した時点で年末調整データ作成
                GlModelBasicSet.所得税_年末調整有無 = "0";
            }
            else if (grbNecho1.Checked)
            {   // 年末調整データを作らない
                GlModelBasicSet.所得税_年末調整有無 = "1";
            }
            else
            {
                GlModelBasicSet.所得税_年末調整有無 = "";
            }
            // Combo and numeric values pass through NsConvert.toString, so these model fields
            // receive a string whatever type the control returns.
            GlModelBasicSet.所得税_計算区分 = NsConvert.toString(ucmbZeiKeisan.SelectValue);
            GlModelBasicSet.所得税_税務署コード = NsConvert.toString(unumZeimusyo.InputText);

            // Checkbox-backed fields are never empty: checked stores "1" and unchecked stores "0",
            // here and for the cash-payment default below.
            if (gcbDepUse.Checked)
            {   // 使用する場合
                GlModelBasicSet.部門使用有無 = "1";
            }
            else
            {   // 使用しない場合
                GlModelBasicSet.部門使用有無 = "0";
            }

            if (gcbSalaryPayInit.Checked)
            {   // する場合
                GlModelBasicSet.給与現金支払初期値設定区分 = "1";
            }
            else
            {   // しない場合
                GlModelBasicSet.給与現金支払初期値設定区分 = "0";
            }

            // Paid leave management: grbYukyu1 stores "0", grbYukyu2 stores "1", and neither
            // stores an empty string. The carry-over choice below follows the same pattern, with
            // grbNKurikoshi as "0" and grbYKurikoshi as "1".
            if (grbYukyu1.Checked)
            {   // 有給休暇管理しない
                GlModelBasicSet.有給_有給管理区分 = "0";
            }
            else if (grbYukyu2.Checked)
            {   // 有給休暇を管理する場合
                GlModelBasicSet.有給_有給管理区分 = "1";
            }
            else
            {
                GlModelBasicSet.有給_有給管理区分 = "";
            }

            if (grbNKurikoshi.Checked)
            {   // 翌年の年次有給休暇の日数に繰越する場合
                GlModelBasicSet.有給_繰越区分 = "0";
            }
            else if (grbYKurikoshi.Checked)
            {   // 当年の消化日数に繰越する
                GlModelBasicSet.有給_繰越区分 = "1";
            }
            else
            {
                GlModelBasicSet.有給_繰越区分 = "";
            }

            // The grant-month category decides which dependent field keeps a value. "1" keeps the
            // first-year value from unumKoshinCount and clears the office start month. "2" keeps
            // the start month from ucmbKoshinGetudo and clears the first-year value. Any other
            // category clears both, so a value typed for the other choice is not saved.
            GlModelBasicSet.有給_付与月_区分 = NsConvert.toString(ucmbYKoushinWay.SelectValue);
            if (NsConvert.toString(GlModelBasicSet.有給_付与月_区分) == "1")
            {   // 対象者ごとの雇入日開始
                GlModelBasicSet.有給_付与月_初年度 = NsConvert.toString(unumKoshinCount.InputValue);
                GlModelBasicSet.有給_付与月_開始月_事業所単位 = "";
            }
            else if (NsConvert.toString(GlModelBasicSet.有給_付与月_区分) == "2")
            {   // 事業所ごとの一定月開始
                GlModelBasicSet.有給_付与月_初年度 = "";
                GlModelBasicSet.有給_付与月_開始月_事業所単位 = NsConvert.toString(ucmbKoshinGetudo.SelectValue);
            }
            else
            {
                GlModelBasicSet.有給_付与月_初年度 = "";
                GlModelBasicSet.有給_付与月_開始月_事業所単位 = "";
            }

            // Only grant-day category "2" saves the four day counts: first year, next-year
            // increase, following-year increase and upper limit. Any other category stores 0 in
            // all four; for example, category "1" with 10 typed in unumYDayCount1 still saves 0.
            GlModelBasicSet.有給_付与日数_区分 = NsConvert.toString(ucmbYFuyoDayCount.SelectValue);
            if (NsConvert.toString(GlModelBasicSet.有給_付与日数_区分) == "2")
            {   // してする場合
                GlModelBasicSet.有給_付与日数_初年度 = NsConvert.toDecimal(unumYDayCount1.InputValue);
                GlModelBasicSet.有給_付与日数_次年度増加日数 = NsConvert.toDecimal(unumYDayCount2.InputValue);
                GlModelBasicSet.有給_付与日数_次次年度増加日数 = NsConvert.toDecimal(unumYDayCount3.InputValue);
                GlModelBasicSet.有給_付与日数_上限 = NsConvert.toDecimal(unumYDayCount4.InputValue);
            }
            else
            {   // しない場合
                GlModelBasicSet.有給_付与日数_初年度 = NsConvert.toDecimal(0);
                GlModelBasicSet.有給_付与日数_次年度増加日数 = NsConvert.toDecimal(0);
                GlModelBasicSet.有給_付与日数_次次年度増加日数 = NsConvert.toDecimal(0);
                GlModelBasicSet.有給_付与日数_上限 = NsConvert.toDecimal(0);
            }
            // Ledger creation uses "1" for grbYKanribo1 and "2" for grbYKanribo2, not the "0"/"1"
            // pair used by the other radio groups, and it uses an empty string when neither is
            // checked.
            if (grbYKanribo1.Checked)
            {   // 有給休暇台帳を作成しない
                GlModelBasicSet.有給_管理簿作成区分 = "1";
            }
            else if (grbYKanribo2.Checked)
            {    // 有給休暇台帳を作成する
                GlModelBasicSet.有給_管理簿作成区分 = "2";
            }
            else
            {
                GlModelBasicSet.有給_管理簿作成区分 = "";
            }
            GlModelBasicSet.有給_基準日区分 = NsConvert.toString(ucmbYKanriboKijunDay.SelectValue);

            // Health insurance rounding has two levels. The user-chosen method is read only when
            // the legal-rule category is "0", and the round-up amount is read as an int only when
            // that method is "2". For example, category "0" with method "2" and amount 50 saves
            // 50; category "0" with method "1" saves 0; any other category clears the method and
            // saves 0.
            GlModelBasicSet.社保_健保_端数処理法令区分 = NsConvert.toString(ucmbSHasuKenko.SelectValue);
            if (NsConvert.toString(GlModelBasicSet.社保_健保_端数処理法令区分) == "0")
            {
                GlModelBasicSet.社保_健保_端数処理区分 = NsConvert.toString(ucmbSHasuKenkoSitei.SelectValue);
                if (NsConvert.toString(GlModelBasicSet.社保_健保_端数処理区分) == "2")
                {
                    GlModelBasicSet.社保_健保_切上額 = NsConvert.toInt(unumSKenpoKingaku.InputValue);
                }
                else
                {
                    GlModelBasicSet.社保_健保_切上額 = 0;
                }
            }
            else
            {
                GlModelBasicSet.社保_健保_端数処理区分 = "";
                GlModelBasicSet.社保_健保_切上額 = 0;
            }

            // Pension rounding follows the same two-level rule as health insurance, using the
            // Kounen combos and amount box.
            GlModelBasicSet.社保_厚年_端数処理法令区分 = NsConvert.toString(ucmbSHasuKounen.SelectValue);
            if (NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理法令区分) == "0")
            {
                GlModelBasicSet.社保_厚年_端数処理区分 = NsConvert.toString(ucmbSHasuKounenSitei.SelectValue);
                if (NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理区分) == "2")
                {
                    GlModelBasicSet.社保_厚年_切上額 = NsConvert.toInt(unumSKounenKingaku.InputValue);
                }
                else
                {
                    GlModelBasicSet.社保_厚年_切上額 = 0;
                }
            }
            else
            {
                GlModelBasicSet.社保_厚年_端数処理区分 = "";
                GlModelBasicSet.社保_厚年_切上額 = 0;
            }

            GlModelBasicSet.社保_健保_介護保険料調整方法 = NsConvert.toString(ucmbSKeisanKaigo.SelectValue);

            GlModelBasicSet.社保_控除月区分 = NsConvert.toString(ucmbSKojoM.SelectValue);

            GlModelBasicSet.労保_端数処理区分 = NsConvert.toString(ucmbRHasuKoyo.SelectValue);
            // The date entry format comes from IsWareki: true stores "2" and false stores "1".
            GlModelBasicSet.日付入力形式 = IsWareki ? "2" : "1";

            // Every save marks the row as not deleted ("0") and refreshes the update date and
            // user, whether it then inserts or updates.
            GlModelBasicSet.削除フラグ = "0";
            GlModelBasicSet.更新日時 = DateTime.Now;
            GlModelBasicSet.更新者ID = NsConvert.toString(UserInfo.UserId);

            // The write is awaited, so an exception from the controller reaches the caller before
            // any later step on the same connection.
            if (isUpdateMode)
            {
                await BasicCtrl.Update(GlModelBasicSet, dbCon);
            }
            else
            {
                await BasicCtrl.Insert(GlModelBasicSet, dbCon);
            }
        }

        /// <summary>
        /// 社保情報保存処理
        /// </summary>
        private async Task saveForSyahoMst(DBCommon dbCon)
        {
            // Makes the same insert-or-update decision as the basic-settings save, here driven by
            // existsSyahoMst.
            JgySyahoMstController SyahoMstCtrl = new JgySyahoMstController();
            Boolean isUpdateMode;
            if (_displayType == DisplayType.NewCreate)
            {// 新規作成モード

                GlModelSyahoMst.作成日時 = DateTime.Now;
                GlModelSyahoMst.作成者ID = NsConvert.toString(UserInfo.UserId);
                isUpdateMode = false;
            }
            else
            {// 参照モードか編集モード

                if (existsSyahoMst)
                {// 取得した社保マスタ情報が存在する場合（sql=update）
                    isUpdateMode = true;
                }
                else
                {// 取得した社保マスタ情報が存在しない場合(sql=insert)
                    GlModelSyahoMst.作成日時 = DateTime.Now;
                    GlModelSyahoMst.作成者ID = NsConvert.toString(UserInfo.UserId);
                    isUpdateMode = false;
                }
            }

            // The insurer category decides which insurer fields are filled. "1" stores the
            // association branch code and clears the union fields. "2", "3" and "5" store the
            // union SEQ plus the union join date, office symbols and office number. Any other
            // value sets 保険者SEQ to 0 and clears the union fields. A field that a branch does not
            // assign keeps the value already on GlModelSyahoMst.
            GlModelSyahoMst.健保_保険者区分 = NsConvert.toString(ucmbKenpoTekiyo.SelectValue);
            if (NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "1")
            {
                GlModelSyahoMst.健保_協会支部コード = NsConvert.toString(ucmbHokenja.SelectValue);
                GlModelSyahoMst.健組_編入年月日 = "";
                GlModelSyahoMst.健組_社会保険事業所整理記号_前 = "";
                GlModelSyahoMst.健組_社会保険事業所整理記号_後 = "";
                GlModelSyahoMst.健組_社会保険事業所番号 = "";
            }
            else if (NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "2" ||
                NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "3" ||
                NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "5")
            {
                GlModelSyahoMst.健保組合SEQ = NsConvert.toInt(ucmbKumiai.SelectValue);
                GlModelSyahoMst.健組_編入年月日 = NsConvert.toString(udtKenkumiDt.ValueYmd);
                GlModelSyahoMst.健組_社会保険事業所整理記号_前 = NsConvert.toString(utxtKenkumiKigou1.InputText);
                GlModelSyahoMst.健組_社会保険事業所整理記号_後 = NsConvert.toString(utxtKenkumiKigou2.InputText);
                GlModelSyahoMst.健組_社会保険事業所番号 = NsConvert.toString(unumKumiaiOfficeNo.InputText);
            }
            else
            {
                GlModelSyahoMst.保険者SEQ = 0;
                GlModelSyahoMst.健組_編入年月日 = "";
                GlModelSyahoMst.健組_社会保険事業所整理記号_前 = "";
                GlModelSyahoMst.健組_社会保険事業所整理記号_後 = "";
                GlModelSyahoMst.健組_社会保険事業所番号 = "";
            }

            // The last health-insurance number is stored as an int, next to the auto-numbering
            // flag: "1" when gcbAutoKenpoFinNo is checked, otherwise "0".
            GlModelSyahoMst.健保_最終番号 = NsConvert.toInt(unumKenpoFinNo.InputValue);
            if (gcbAutoKenpoFinNo.Checked)
            {
                GlModelSyahoMst.健保_自動採番 = "1";
            }
            else
            {
                GlModelSyahoMst.健保_自動採番 = "0";
            }
            GlModelSyahoMst.健保_適用年月日 = NsConvert.toString(udtKenpoDt.ValueYmd);
            // The pension category read here also decides, further down, whether the pension fund
            // fields are saved.
            GlModelSyahoMst.厚年_適用区分 = NsConvert.toString(ucmbKonenTekiyo.SelectValue);
            GlModelSyahoMst.厚年_適用年月日 = NsConvert.toString(udtKonenDt.ValueYmd);
            GlModelSyahoMst.健保_社会保険事業所整理記号_漢字 = NsConvert.toString(utxtKenpoKigou_Kanji.InputText);
            GlModelSyahoMst.健保_社会保険事業所整理記号_カナ = NsConvert.toString(utxtKenpoKigou_Kana.InputText);
            GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_前 = NsConvert.toString(utxtKenpoKigou_1_1.InputText);
            GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_後 = NsConvert.toString(utxtKenpoKigou_1_2.InputText);
            GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_数字 = NsConvert.toString(unumKenpoKigou_2_1.InputValue);
            GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_カナ = NsConvert.toString(utxtKenpoKigou_2_2.InputText);
            GlModelSyahoMst.管轄年金事務所コード = NsConvert.toString(utxtNenkinOffice.InputText);
            GlModelSyahoMst.健保_社会保険事業所番号 = NsConvert.toString(unumKenpoOfficeNo.InputValue);
            if (gcbTokutei.Checked)
            {
                GlModelSyahoMst.特定適用事業所区分 = "1";
            }
            else
            {
                GlModelSyahoMst.特定適用事業所区分 = "0";
            }

            //任意厚生年金基金
            if (NsConvert.toString(GlModelSyahoMst.厚年_適用区分) == "2")
            {
                // Fund fields are saved only when the pension category just read is "2". Otherwise
                // the fund SEQ becomes 0 and the date, symbols and number become empty strings, so
                // saving with any other category wipes the fund data on the model.
                GlModelSyahoMst.基金_団体SEQ = NsConvert.toInt(ucmbKikin.SelectValue);
                GlModelSyahoMst.基金_加入年月日 = NsConvert.toString(udtKikinDt.ValueYmd);
                GlModelSyahoMst.基金_事業所整理記号_前 = NsConvert.toString(utxtKikinKigou1.InputText);
                GlModelSyahoMst.基金_事業所整理記号_後 = NsConvert.toString(utxtKikinKigou2.InputText);
                GlModelSyahoMst.基金_事業所番号 = NsConvert.toString(unumKikinOfficeNo.InputText);
            }
            else
            {
                GlModelSyahoMst.基金_団体SEQ = 0;
                GlModelSyahoMst.基金_加入年月日 = "";
                GlModelSyahoMst.基金_事業所整理記号_前 = "";
                GlModelSyahoMst.基金_事業所整理記号_後 = "";
                GlModelSyahoMst.基金_事業所番号 = "";
            }

            // As in the other save routines, the not-deleted flag and update stamps are set on
            // every save.
            GlModelSyahoMst.削除フラグ = "0";
            GlModelSyahoMst.更新日時 = DateTime.Now;
            GlModelSyahoMst.更新者ID = NsConvert.toString(UserInfo.UserId);

            if (isUpdateMode)
            {
                await SyahoMstCtrl.Update(GlModelSyahoMst, dbCon);
            }
            else
            {
                await SyahoMstCtrl.Insert(GlModelSyahoMst, dbCon);
            }
        }

        /// <summary>
        /// 労保設定情報保存処理
        /// </summary>
        private async Task saveForRouhoSet(DBCommon dbCon)
        {
            // Makes the same insert-or-update decision, driven by existsRouhoSet. Only the main
            // workers' accident industry and the main employment insurance business type are read
            // from the screen.
            JgyRouhoSetMstController RouhoSetCtrl = new JgyRouhoSetMstController();
            Boolean isUpdateMode;
            if (_displayType == DisplayType.NewCreate)
            {// 新規作成モード

                GlModelRouhoSet.作成日時 = DateTime.Now;
                GlModelRouhoSet.作成者ID = NsConvert.toString(UserInfo.UserId);

                isUpdateMode = false;
            }
            else
            {// 参照モードか編集モード

                if (existsRouhoSet)
                {// 取得した労保設定情報が存在する場合（sql=update）
                    isUpdateMode = true;
                }
                else
                {// 取得した労保設定情報が存在しない場合(sql=insert)
                    GlModelRouhoSet.作成日時 = DateTime.Now;
                    GlModelRouhoSet.作成者ID = NsConvert.toString(UserInfo.UserId);

                    isUpdateMode = false;
                }
            }

            GlModelRouhoSet.主となる労災業種 = NsConvert.toString(ucmbRousaiGyoshu.SelectValue);
            GlModelRouhoSet.主となる雇用保険事業種類 = NsConvert.toString(ucmbKoyoJigyo.SelectValue);

            GlModelRouhoSet.削除フラグ = "0";
            GlModelRouhoSet.更新日時 = DateTime.Now;
            GlModelRouhoSet.更新者ID = NsConvert.toString(UserInfo.UserId);

            if (isUpdateMode)
            {
                await RouhoSetCtrl.Update(GlModelRouhoSet, dbCon);
            }
            else
            {
                await RouhoSetCtrl.Insert(GlModelRouhoSet, dbCon);
            }
        }

        #endregion

        #region 削除処理

        /// <summary>
        /// 削除処理
        /// </summary>
        public async Task deleteProcess()
        {
            // One DBCommon carries the whole deletion, so every logical delete and the history row
            // commit or roll back together. The finally block closes it on both success and
            // failure.
            var dbCon = new DBCommon();
            try
            {
                // The transaction must begin before any helper runs, because the helpers only
                // write through dbCon and never start one.
                await dbCon.BeginTransaction(false);

                // Each record is deleted only if it was found when the screen loaded. A missing
                // record is skipped rather than treated as an error.
                if (existsJgyMst)
                {   //事業所マスタ
                    await deleteForJgyMst(dbCon);
                }

                if (existsBasicSet)
                {   //基本設定情報(給与)
                    await deleteForBasicSet(dbCon);
                }

                if (existsSyahoMst)
                {   //社保情報
                    await deleteForSyahoMst(dbCon);
                }

                if (existsRouhoSet)
                {   //労保設定情報情報
                    await deleteForRouhoSet(dbCon);
                }

                // The history row is written every time, even when none of the exists flags is
                // set.
                await repForJgyCodeRepHist(dbCon);

                // Commit happens only after every step above has succeeded. The operation log
                // entry is written afterwards, using the office selected in UserSetting.
                dbCon.TransCommit();
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
                "BELMEMEX", OperationLogType.Delete, null, UserSetting.SelectedJgy));
            }
            catch (Exception)
            {
                // An exception from the deletes or the history insert rolls the whole transaction
                // back. It is then rethrown unchanged, so the caller still sees the original
                // error.
                dbCon.TransRollback();
                throw;
            }
            finally { dbCon.Close(true); }
        }
        /// <summary>
        /// 事業所マスタ情報削除処理
        /// </summary>
        private async Task deleteForJgyMst(DBCommon dbCon)
        {
            // Marks the row rather than removing it. The flag becomes "1", the deletion and update
            // date and user are filled on the loaded model, and DeleteLogic receives that model on
            // the shared connection.
            JgyMasterController JgyMstCtrl = new JgyMasterController();
            GlModelJgyMst.削除フラグ = "1";
            GlModelJgyMst.削除日時 = DateTime.Now;
            GlModelJgyMst.削除者ID = NsConvert.toString(UserInfo.UserId);
            GlModelJgyMst.更新日時 = DateTime.Now;
            GlModelJgyMst.更新者ID = NsConvert.toString(UserInfo.UserId);

            await JgyMstCtrl.DeleteLogic(GlModelJgyMst, dbCon);

        }
        /// <summary>
        /// 基本設定情報(給与)削除処理
        /// </summary>
        private async Task deleteForBasicSet(DBCommon dbCon)
        {
            // Performs the same logical delete as the office master: flag "1", deletion and update
            // stamps, then DeleteLogic through dbCon.
            JgyBasicSetMstController BasicCtrl = new JgyBasicSetMstController();

            GlModelBasicSet.削除フラグ = "1";
            GlModelBasicSet.削除日時 = DateTime.Now;
            GlModelBasicSet.削除者ID = NsConvert.toString(UserInfo.UserId);
            GlModelBasicSet.更新日時 = DateTime.Now;
            GlModelBasicSet.更新者ID = NsConvert.toString(UserInfo.UserId);

            await BasicCtrl.DeleteLogic(GlModelBasicSet, dbCon);
        }
        /// <summary>
        /// 社保情報削除処理
        /// </summary>
        private async Task deleteForSyahoMst(DBCommon dbCon)
        {
            // Performs the same logical delete for the social-insurance model, written through the
            // transaction held by dbCon.
            JgySyahoMstController SyahoMstCtrl = new JgySyahoMstController();
            GlModelSyahoMst.削除フラグ = "1";
            GlModelSyahoMst.削除日時 = DateTime.Now;
            GlModelSyahoMst.削除者ID = NsConvert.toString(UserInfo.UserId);
            GlModelSyahoMst.更新日時 = DateTime.Now;
            GlModelSyahoMst.更新者ID = NsConvert.toString(UserInfo.UserId);

            await SyahoMstCtrl.DeleteLogic(GlModelSyahoMst, dbCon);
        }
        /// <summary>
        /// 労保設定情報削除処理
        /// </summary>
        private async Task deleteForRouhoSet(DBCommon dbCon)
        {
            // Performs the same logical delete for the labour-insurance model, also inside the
            // caller's transaction.
            JgyRouhoSetMstController RouhoSetCtrl = new JgyRouhoSetMstController();
            GlModelRouhoSet.削除フラグ = "1";
            GlModelRouhoSet.削除日時 = DateTime.Now;
            GlModelRouhoSet.削除者ID = NsConvert.toString(UserInfo.UserId);
            GlModelRouhoSet.更新日時 = DateTime.Now;
            GlModelRouhoSet.更新者ID = NsConvert.toString(UserInfo.UserId);

            await RouhoSetCtrl.DeleteLogic(GlModelRouhoSet, dbCon);
        }
        /// <summary>
        /// 変更履歴作成処理
        /// </summary>
        private async Task repForJgyCodeRepHist(DBCommon dbCon)
        {
            // A new history model is filled on each call instead of reusing a loaded one, and its
            // completion flag starts at "0".
            JgyCodeRepHistModel ModelJgyCodeRepHist = new JgyCodeRepHistModel();
            JgyCodeRepHistController CtrlJgyCodeRepHist = new JgyCodeRepHistController();
            ModelJgyCodeRepHist.履歴タイプ = "2";  //1:更新、2:削除
            ModelJgyCodeRepHist.履歴日時 = DateTime.Now;
            ModelJgyCodeRepHist.CustomerId = NsConvert.toString(UserInfo.CustomerId);
            // The office SEQ comes from the loaded model, but the previous office code is read
            // from the code box on screen, so the history records the code shown at delete time.
            ModelJgyCodeRepHist.事業所SEQ = NsConvert.toInt(GlModelJgyMst.事業所SEQ);
            ModelJgyCodeRepHist.変更前事業所コード = NsConvert.toString(unumJgyCode.InputText);
            ModelJgyCodeRepHist.完了フラグ = "0";

            await CtrlJgyCodeRepHist.Insert(ModelJgyCodeRepHist, dbCon);

        }
        #endregion

        #region 編集チェック処理
        /// <summary>
        /// 編集チェック処理
        /// </summary>
        public Boolean isEdit()
        {
            // Each check is combined with |=, which evaluates its right side every time. All four
            // checks therefore run even after one has found a change, and the result is true if
            // any of them is.
            var isEdit = false;

            isEdit |= isEditForJgyMst();
            isEdit |= isEditForBasicSet();
            isEdit |= isEditForSyahoMst();
            isEdit |= idEditForRouhoSet();

            return isEdit;
        }

        /// <summary>
        /// 事業所マスタの編集チェック処理
        /// </summary>
        private Boolean isEditForJgyMst()
        {
            // Every comparison below uses the non-short-circuit |, so every field is compared.
            // Both sides are converted with NsConvert.toString first, making each check a plain
            // string comparison of the converted values.
            Boolean blnEdit = false;

            // The office code is compared only in new-create mode. In other modes, a changed code
            // box does not count as an edit here.
            if (_displayType == DisplayType.NewCreate)
            {
                blnEdit = blnEdit | (NsConvert.toString(unumJgyCode.InputText) != NsConvert.toString(GlModelJgyMst.事業所コード));
            }

            blnEdit = blnEdit | (NsConvert.toString(utxtJgyName.InputText) != NsConvert.toString(GlModelJgyMst.事業所名称));
            blnEdit = blnEdit | (NsConvert.toString(utxtJgyNameKana.InputText) != NsConvert.toString(GlModelJgyMst.事業所カナ名));
            blnEdit = blnEdit | (NsConvert.toString(utxtJgyNameR.InputText) != NsConvert.toString(GlModelJgyMst.事業所略称));
            blnEdit = blnEdit | (NsConvert.toString(utxtJgyNameRKana.InputText) != NsConvert.toString(GlModelJgyMst.事業所カナ略称));

            // Business form: a stored "1" expects grbBusinessForm_K to be checked, and a stored
            // "2" expects grbBusinessForm_Cop to be checked. Any other stored value counts as
            // edited if either button is checked.
            if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "1")
            {
                blnEdit = blnEdit | (!grbBusinessForm_K.Checked);

            }
            else if (NsConvert.toString(GlModelJgyMst.事業形態区分) == "2")
            {
                blnEdit = blnEdit | (!grbBusinessForm_Cop.Checked);

                // A stored corporate number is split into four screen parts at offsets 0, 1, 5 and
                // 9, with lengths 1, 4, 4 and 4; for example, "1234567890123" is compared as "1",
                // "2345", "6789" and "0123". Substring needs at least 13 stored characters,
                // otherwise it throws ArgumentOutOfRangeException. With no stored number, any text
                // in the four boxes counts as an edit.
                if (NsConvert.toString(GlModelJgyMst.法人番号) != "")
                {
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo1.InputText) != NsConvert.toString(GlModelJgyMst.法人番号).Substring(0, 1));
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo2.InputText) != NsConvert.toString(GlModelJgyMst.法人番号).Substring(1, 4));
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo3.InputText) != NsConvert.toString(GlModelJgyMst.法人番号).Substring(5, 4));
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo4.InputText) != NsConvert.toString(GlModelJgyMst.法人番号).Substring(9, 4));
                }
                else
                {
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo1.InputText) != "");
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo2.InputText) != "");
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo3.InputText) != "");
                    blnEdit = blnEdit | (NsConvert.toString(utxtHouzinNo4.InputText) != "");
                }
            }
            else
            {
                blnEdit = blnEdit | (grbBusinessForm_K.Checked || grbBusinessForm_Cop.Checked);

            }
            


            // Postal codes are split 3 + 4: "1234567" compares "123" with FrontValue and "4567"
            // with RearValue, so the stored value needs at least 7 characters for the second
            // Substring. An empty stored code counts as edited if either part holds text.
            if (NsConvert.toString(GlModelJgyMst.郵便番号) != "")
            {
                blnEdit = blnEdit | (NsConvert.toString(pnAddress.FrontValue) != NsConvert.toString(GlModelJgyMst.郵便番号).Substring(0, 3));
                blnEdit = blnEdit | (NsConvert.toString(pnAddress.RearValue) != NsConvert.toString(GlModelJgyMst.郵便番号).Substring(3, 4));
            }
            else
            {
                blnEdit = blnEdit | (NsConvert.toString(pnAddress.FrontValue) != "");
                blnEdit = blnEdit | (NsConvert.toString(pnAddress.RearValue) != "");
            }
            blnEdit = blnEdit | (NsConvert.toString(ucmbOfficeCity.SelectValue) != NsConvert.toString(GlModelJgyMst.都道府県コード));
            blnEdit = blnEdit | (NsConvert.toString(utxtAddr1.InputText) != NsConvert.toString(GlModelJgyMst.住所1));
            blnEdit = blnEdit | (NsConvert.toString(utxtAddr2.InputText) != NsConvert.toString(GlModelJgyMst.住所2));
            blnEdit = blnEdit | (NsConvert.toString(utxtAddrKana1.InputText) != NsConvert.toString(GlModelJgyMst.住所カナ1));
            blnEdit = blnEdit | (NsConvert.toString(utxtAddrKana2.InputText) != NsConvert.toString(GlModelJgyMst.住所カナ2));
            blnEdit = blnEdit | (NsConvert.toString(utxtJgyTel.InputText) != NsConvert.toString(GlModelJgyMst.電話番号));
            blnEdit = blnEdit | (NsConvert.toString(utxtFax.InputText) != NsConvert.toString(GlModelJgyMst.FAX番号));

            blnEdit = blnEdit | (NsConvert.toString(utxtHeadName.InputText) != NsConvert.toString(GlModelJgyMst.代表者氏名));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadNameKana.InputText) != NsConvert.toString(GlModelJgyMst.代表者カナ名));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadJob.InputText) != NsConvert.toString(GlModelJgyMst.代表者職名));
            // Both the control value and the stored value go through NsConvert.toDateTime with
            // "D", so the two sides are converted the same way before the != comparison.
            blnEdit = blnEdit | (NsConvert.toDateTime(udtHeadBirthday.Value, "D") != NsConvert.toDateTime(GlModelJgyMst.代表者生年月日, "D"));
            // The representative's postal code uses the same 3 + 4 split and the same empty
            // handling as the office postal code.
            if (NsConvert.toString(GlModelJgyMst.代表者郵便番号) != "")
            {
                blnEdit = blnEdit | (NsConvert.toString(pnPresidentAddress.FrontValue) != NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(0, 3));
                blnEdit = blnEdit | (NsConvert.toString(pnPresidentAddress.RearValue) != NsConvert.toString(GlModelJgyMst.代表者郵便番号).Substring(3, 4));
            }
            else
            {
                blnEdit = blnEdit | (NsConvert.toString(pnPresidentAddress.FrontValue) != "");
                blnEdit = blnEdit | (NsConvert.toString(pnPresidentAddress.RearValue) != "");
            }
            blnEdit = blnEdit | (NsConvert.toString(ucmbHeadOfficeCity.SelectValue) != NsConvert.toString(GlModelJgyMst.代表者都道府県コード));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadAddr1.InputText) != NsConvert.toString(GlModelJgyMst.代表者住所1));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadAddr2.InputText) != NsConvert.toString(GlModelJgyMst.代表者住所2));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadAddrKana1.InputText) != NsConvert.toString(GlModelJgyMst.代表者住所1カナ));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadAddrKana2.InputText) != NsConvert.toString(GlModelJgyMst.代表者住所2カナ));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadTel.InputText) != NsConvert.toString(GlModelJgyMst.代表者電話番号));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadFax.InputText) != NsConvert.toString(GlModelJgyMst.代表者FAX番号));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadMobile.InputText) != NsConvert.toString(GlModelJgyMst.代表者携帯電話番号));
            blnEdit = blnEdit | (NsConvert.toString(utxtHeadMail.InputText) != NsConvert.toString(GlModelJgyMst.代表者メールアドレス));

            // The start date is read from ValueYmd, while the birthday above reads Value. Both are
            // converted the same way before comparing.
            blnEdit = blnEdit | (NsConvert.toDateTime(udtSetsuritsuDt.ValueYmd, "D") != NsConvert.toDateTime(GlModelJgyMst.事業開始年月日, "D"));
            blnEdit = blnEdit | (NsConvert.toString(ucmbKessan.SelectValue) != NsConvert.toString(GlModelJgyMst.決算月));
            blnEdit = blnEdit | (NsConvert.toString(unumSyoriCode.InputText) != NsConvert.toString(GlModelJgyMst.処理コード));
            blnEdit = blnEdit | (NsConvert.toString(utxtChikuCd.InputText) != NsConvert.toString(GlModelJgyMst.地区コード));
            blnEdit = blnEdit | (NsConvert.toString(utxtSangyoCd.InputText) != NsConvert.toString(GlModelJgyMst.産業分類コード));
            blnEdit = blnEdit | (NsConvert.toString(utxtBiko.InputText) != NsConvert.toString(GlModelJgyMst.メモ));

            // Returns true if any single office master field differs. The other three checks that
            // isEdit combines with this one are separate methods.
            return blnEdit;
        }
        #endregion
    }
}
