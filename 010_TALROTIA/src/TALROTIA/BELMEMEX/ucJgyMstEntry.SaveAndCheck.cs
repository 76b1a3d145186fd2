/*
 * Saves the 事業所 entry screen and checks its inputs. saveProcess stamps the customer and SEQ into
 * four models, then runs the four per-table saves in order inside one database transaction,
 * commits, and writes an operation log. On any exception it rolls back and rethrows, and the
 * connection is closed either way. dataCheck validates every visible input found by a recursive
 * walk, the 法人番号 when grbBusinessForm_Cop is checked, and code uniqueness on new creation.
 * setErrorControlFocus and setlblMsg walk the same inputs to focus the first error or to clear
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELMEMEX.Model;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Ns.Common.User;
using TALROTIA.BELMEMEX.Controller;
using static Galvetix.Utility.OperationLog;
using static TALROTIA.Common.ConstCommon;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry
    {
        /// <summary>
        /// 登録・更新：事業所マスタ・基本設定・社保情報・労保設定を1つのトランザクションで保存する
        /// </summary>
        public async Task saveProcess()
        {
            // dynamic lets one loop set the key on four unrelated model types. A model lacking
            // CustomerId or 事業所SEQ fails at run time here, before any transaction starts.
            foreach (dynamic m in new object[] { GlModelJgyMst, GlModelBasicSet, GlModelSyahoMst, GlModelRouhoSet })
            {
                m.CustomerId = _customerId;
                m.事業所SEQ = _jgySeq;
            }
            var dbCon = new DBCommon();
            try
            {
                await dbCon.BeginTransaction(false);
                // The four saves run in this order on one connection and transaction. An exception
                // in any of them skips the rest and reaches the rollback below.
                await saveForJgyMst(dbCon);
                await saveForBasicSet(dbCon);
                await saveForSyahoMst(dbCon);
                await saveForRouhoSet(dbCon);
                dbCon.TransCommit();
                // The log is written only after the commit. Its type follows the screen mode:
                // Insert for new creation and Update otherwise.
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
                    "BELMEMEX", _displayType == DisplayType.NewCreate ? OperationLogType.Insert : OperationLogType.Update, null, _jgySeq));
            }
            catch (Exception)
            {
                dbCon.TransRollback();
                throw;
            }
            finally { dbCon.Close(true); }
            // This line is reached only on success. The flags tell later saves that the rows now
            // exist, and saveForJgyMst combines its flag with the display mode to choose Update.
            existsJgyMst = existsBasicSet = existsSyahoMst = existsRouhoSet = true;
        }

        /// <summary>
        /// 事業所マスタ：画面の値をモデルへ（setJgyMstValue の逆）入れて登録・更新する
        /// </summary>
        private async Task saveForJgyMst(DBCommon dbCon)
        {
            var m = GlModelJgyMst;
            // Update needs both a screen that is not new creation and an existing row. For
            // example, an edit screen whose 事業所 row was not loaded still inserts, and only inserts
            // stamp 作成日時 and 作成者ID.
            bool isUpdateMode = _displayType != DisplayType.NewCreate && existsJgyMst;
            if (!isUpdateMode)
            {
                m.作成日時 = DateTime.Now;
                m.作成者ID = NsConvert.toString(UserInfo.UserId);
            }
            m.事業所コード = NsConvert.toString(unumJgyCode.InputText);
            m.事業所名称 = NsConvert.toString(utxtJgyName.InputText);
            m.事業所カナ名 = NsConvert.toString(utxtJgyNameKana.InputText);
            m.事業所略称 = NsConvert.toString(utxtJgyNameR.InputText);
            m.事業所カナ略称 = NsConvert.toString(utxtJgyNameRKana.InputText);
            // grbBusinessForm_K gives "1" and grbBusinessForm_Cop gives "2". With neither checked,
            // the value is empty.
            m.事業形態区分 = grbBusinessForm_K.Checked ? "1" : grbBusinessForm_Cop.Checked ? "2" : "";
            // The four parts are joined only when grbBusinessForm_Cop is checked. Otherwise "" is
            // saved, whatever the inputs still hold.
            m.法人番号 = grbBusinessForm_Cop.Checked
                ? NsConvert.toString(utxtHouzinNo1.InputText) + NsConvert.toString(utxtHouzinNo2.InputText) + NsConvert.toString(utxtHouzinNo3.InputText) + NsConvert.toString(utxtHouzinNo4.InputText)
                : "";
            m.郵便番号 = NsConvert.toString(pnAddress.Value);
            m.都道府県コード = NsConvert.toString(ucmbOfficeCity.SelectValue);
            m.住所1 = NsConvert.toString(utxtAddr1.InputText);
            m.住所2 = NsConvert.toString(utxtAddr2.InputText);
            m.住所カナ1 = NsConvert.toString(utxtAddrKana1.InputText);
            m.住所カナ2 = NsConvert.toString(utxtAddrKana2.InputText);
            m.電話番号 = NsConvert.toString(utxtJgyTel.InputText);
            m.FAX番号 = NsConvert.toString(utxtFax.InputText);
            m.代表者氏名 = NsConvert.toString(utxtHeadName.InputText);
            m.代表者カナ名 = NsConvert.toString(utxtHeadNameKana.InputText);
            m.代表者職名 = NsConvert.toString(utxtHeadJob.InputText);
            // 生年月日なしは 18000101（setJgyMstValue が表示しない日付）
            m.代表者生年月日 = udtHeadBirthday.Value ?? new DateTime(1800, 1, 1);
            m.代表者郵便番号 = NsConvert.toString(pnPresidentAddress.Value);
            m.代表者都道府県コード = NsConvert.toString(ucmbHeadOfficeCity.SelectValue);
            m.代表者住所1 = NsConvert.toString(utxtHeadAddr1.InputText);
            m.代表者住所2 = NsConvert.toString(utxtHeadAddr2.InputText);
            m.代表者住所1カナ = NsConvert.toString(utxtHeadAddrKana1.InputText);
            m.代表者住所2カナ = NsConvert.toString(utxtHeadAddrKana2.InputText);
            m.代表者電話番号 = NsConvert.toString(utxtHeadTel.InputText);
            m.代表者FAX番号 = NsConvert.toString(utxtHeadFax.InputText);
            m.代表者携帯電話番号 = NsConvert.toString(utxtHeadMobile.InputText);
            m.代表者メールアドレス = NsConvert.toString(utxtHeadMail.InputText);
            m.事業開始年月日 = NsConvert.toString(udtSetsuritsuDt.ValueYmd);
            m.決算月 = NsConvert.toString(ucmbKessan.SelectValue);
            m.処理コード = NsConvert.toString(unumSyoriCode.InputText);
            m.地区コード = NsConvert.toString(utxtChikuCd.InputText);
            m.産業分類コード = NsConvert.toString(utxtSangyoCd.InputText);
            m.メモ = NsConvert.toString(utxtBiko.InputText);
            // Every save writes 削除フラグ "0", so saving a row that was marked deleted clears the
            // mark.
            m.削除フラグ = "0";
            // The update time and user are stamped on inserts as well as on updates.
            m.更新日時 = DateTime.Now;
            m.更新者ID = NsConvert.toString(UserInfo.UserId);

            var ctrl = new JgyMasterController();
            if (isUpdateMode)
            {
                await ctrl.Update(m, dbCon);
            }
            else
            {
                await ctrl.Insert(m, dbCon);
                // Only a new 事業所 gets the authority row. It is written inside the same
                // transaction, so a later failure rolls it back too; m.事業所SEQ is the _jgySeq set
                // in saveProcess.
                await JgyDataSearch.clsJgyDataSearch.saveForJgyAuthority(dbCon, m.事業所SEQ);
            }
        }

        /// <summary>
        /// 入力チェック：各入力の必須・形式チェック、法人番号、事業所コードの重複（新規時）。エラーがあれば false
        /// </summary>
        public async Task<bool> dataCheck()
        {
            bool ok = true;
            foreach (var input in inputControls(this))
            {
                // An input is checked when either it or its parent is visible. A control with no
                // parent counts as hidden.
                if (!input.Visible && !(input.Parent?.Visible ?? false)) continue;
                // &= does not short-circuit, so every input runs its check and shows its own
                // message, not just the first one that fails.
                ok &= input.DataCheck();
            }
            if (grbBusinessForm_Cop.Checked)
            {
                // This reruns the focus-leave handler to check the 法人番号 and then reads the result
                // from utxtHouzinNo1.errorState.
                utxtHouzinNo_LostFocus(utxtHouzinNo1, EventArgs.Empty);
                ok &= !utxtHouzinNo1.errorState;
            }
            // The database lookup runs only on new creation and only when every earlier check has
            // passed.
            if (ok && _displayType == DisplayType.NewCreate)
            {
                var dt = await new JgyMasterController().SearchForCode(new JgyMasterModel { CustomerId = _customerId, 事業所コード = NsConvert.toString(unumJgyCode.InputText) });
                // Any row with this customer and this code counts as a duplicate.
                if (dt.Rows.Count > 0)
                {
                    unumJgyCode.SetMessage("この事業所コードは既に使われています。", true);
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// エラーのある最初の入力へフォーカスを移す
        /// </summary>
        public void setErrorControlFocus()
        {
            // "First" means first in the depth-first Controls order that inputControls yields, not
            // tab order. Nothing happens when no input has an error.
            inputControls(this).FirstOrDefault(c => c.errorState)?.SetForcus();
        }

        /// <summary>
        /// 入力エラーの表示を消す
        /// </summary>
        private void setlblMsg()
        {
            // Messages are cleared on every input, including hidden ones.
            foreach (var input in inputControls(this)) input.SetMessage("", false);
        }

        /// <summary>
        /// Walks the control tree depth-first and lazily. The search does not descend into a
        /// ucInputBase, so inputs nested inside one are not returned.
        /// </summary>
        private static IEnumerable<ucInputBase> inputControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ucInputBase input) { yield return input; continue; }
                foreach (var child in inputControls(c)) yield return child;
            }
        }
    }
}
