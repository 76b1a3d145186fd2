/*
 * Handles the address and office lookups of this entry control. Two handlers take a postal-code
 * search result and copy it into either the office address fields or the head-office address
 * fields. If those fields already hold data, they first ask before overwriting, and they record
 * the postal code they wrote in a save field. Two async button handlers open a search screen as a
 * form through NsModalManager, filtered by the current input, and write the chosen code back when
 * that form closes normally. Dispose releases the designer components.
 */
using Ns.Common;
using Ns.Common.Enums;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        /// <summary>
        /// Fills the office postal code, prefecture and address fields from pnAddress.result after
        /// a postal-code search reports a selection.
        /// </summary>
        private void pnAddress_Address_Selected(object sender, ucPostNo.AddressSelectedEventArgs e)
        {
            // Only Result1Only and NotZip can prompt; any other reason overwrites the fields
            // without asking.
            switch (e.Reason)
            {
                case ucPostNo.AddressSelectedReason.Result1Only:
                    // For Result1Only the postal-code halves are not part of the check, so a
                    // filled postal code alone does not trigger the prompt.
                    if (this.ucmbOfficeCity.SelectValue != "" || this.utxtAddr1.InputText != "" || this.utxtAddr2.InputText != "" || this.utxtAddrKana1.InputText != "" || this.utxtAddrKana2.InputText != "")
                    {
                        // Any dialog result other than 2 returns here and leaves every field
                        // unchanged.
                        if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "住所を上書きしますか？", "確認", NsMessageBoxIcon.Question, NsMessageButtons.Yes_No, null) != 2)
                        {
                            return;
                        }
                    }
                    break;
                case ucPostNo.AddressSelectedReason.NotZip:
                    // For NotZip the postal-code halves also count, so a filled postal code alone
                    // is enough to ask.
                    if (this.ucmbOfficeCity.SelectValue != "" || this.pnAddress.FrontValue != "" || this.pnAddress.RearValue != "" || this.utxtAddr1.InputText != "" || this.utxtAddr2.InputText != "" || this.utxtAddrKana1.InputText != "" || this.utxtAddrKana2.InputText != "")
                    {
                        if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "住所を上書きしますか？", "確認", NsMessageBoxIcon.Question, NsMessageButtons.Yes_No, null) != 2)
                        {
                            return;
                        }
                    }
                    break;
            }

            // The result overwrites the fields; the second address and kana lines are blanked so
            // no text from the previous address stays behind.
            this.pnAddress.Value = NsConvert.toString(pnAddress.result.郵便番号);
            this.ucmbOfficeCity.SelectValue = NsConvert.toString(pnAddress.result.都道府県コード);
            this.utxtAddr1.InputText = NsConvert.toString(pnAddress.result.住所) ?? "";
            this.utxtAddr2.InputText = "";
            this.utxtAddrKana1.InputText = NsConvert.toString(pnAddress.result.住所カナ) ?? "";
            this.utxtAddrKana2.InputText = "";
            // Front and rear halves are joined with no separator, e.g. "123" and "4567" give
            // "1234567".
            this.savePostNoJgy = NsConvert.toString(pnAddress.FrontValue) + NsConvert.toString(pnAddress.RearValue);

            // A message is reset with empty text only on fields that now hold a value; empty
            // fields keep their current message.
            if (pnAddress.FrontValue != "")
            {
                this.pnAddress.SetMessage("", false);
            }
            if (pnAddress.RearValue != "")
            {
                this.pnAddress.SetMessage("", false);
            }
            if (ucmbOfficeCity.SelectIndex != -1)
            {
                this.ucmbOfficeCity.SetMessage("", false);
            }
            if (utxtAddr1.InputText != "")
            {
                this.utxtAddr1.SetMessage("", false);
            }
            if (utxtAddrKana1.InputText != "")
            {
                this.utxtAddrKana1.SetMessage("", false);
            }
        }
        /// <summary>
        /// Does the same as the office handler for the head-office fields, reading
        /// pnPresidentAddress.result and writing savePostNoHead.
        /// </summary>
        private void pnPresidentAddress_Address_Selected(object sender, ucPostNo.AddressSelectedEventArgs e)
        {
            switch (e.Reason)
            {
                case ucPostNo.AddressSelectedReason.Result1Only:
                    if (this.ucmbHeadOfficeCity.SelectValue != "" || this.utxtHeadAddr1.InputText != "" || this.utxtHeadAddr2.InputText != "" || this.utxtHeadAddrKana1.InputText != "" || this.utxtHeadAddrKana2.InputText != "")
                    {
                        if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "住所を上書きしますか？", "確認", NsMessageBoxIcon.Question, NsMessageButtons.Yes_No, null) != 2)
                        {
                            return;
                        }
                    }
                    break;
                case ucPostNo.AddressSelectedReason.NotZip:
                    if (this.ucmbHeadOfficeCity.SelectValue != "" || this.pnPresidentAddress.FrontValue != "" || this.pnPresidentAddress.RearValue != "" || this.utxtHeadAddr1.InputText != "" || this.utxtHeadAddr2.InputText != "" || this.utxtHeadAddrKana1.InputText != "" || this.utxtHeadAddrKana2.InputText != "")
                    {
                        if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "住所を上書きしますか？", "確認", NsMessageBoxIcon.Question, NsMessageButtons.Yes_No, null) != 2)
                        {
                            return;
                        }
                    }
                    break;
            }

            this.pnPresidentAddress.Value = NsConvert.toString(pnPresidentAddress.result.郵便番号);
            this.ucmbHeadOfficeCity.SelectValue = NsConvert.toString(pnPresidentAddress.result.都道府県コード);
            this.utxtHeadAddr1.InputText = NsConvert.toString(this.pnPresidentAddress.result.住所) ?? "";
            this.utxtHeadAddr2.InputText = "";
            this.utxtHeadAddrKana1.InputText = NsConvert.toString(this.pnPresidentAddress.result.住所カナ) ?? "";
            this.utxtHeadAddrKana2.InputText = "";
            this.savePostNoHead = NsConvert.toString(pnPresidentAddress.FrontValue) + NsConvert.toString(pnPresidentAddress.RearValue);

            // Unlike the office handler, only the postal-code control's message is reset here; the
            // city and address fields keep theirs.
            if (pnPresidentAddress.FrontValue != "")
            {
                this.pnPresidentAddress.SetMessage("", false);
            }
            if (pnPresidentAddress.RearValue != "")
            {
                this.pnPresidentAddress.SetMessage("", false);
            }
        }

        /// <summary>
        /// Opens the pension office search, filtered by the selected insurer, and writes the chosen
        /// code into utxtNenkinOffice.
        /// </summary>
        private async void btnNenkinSearch_Click(object sender, EventArgs e)
        {
            NsNenkinOfficeSearch nsNenSearch = new NsNenkinOfficeSearch();
            string hokenjaCode2 = "";

            try
            {
                if (ucmbHokenja.SelectValue != "")
                {
                    // Finds the dtHokenja row whose integer @CODE equals the selected value, so
                    // its @CODE2 can be passed to the search screen.
                    var hokenjaRow = dtHokenja.AsEnumerable().FirstOrDefault(
                        row => row.Field<int>("@CODE") == NsConvert.toInt(ucmbHokenja.SelectValue));

                    if (hokenjaRow != null)
                    {
                        hokenjaCode2 = NsConvert.toString(hokenjaRow.Field<string>("@CODE2"));
                    }
                }

                // hokenjaCode2 stays empty when no insurer is selected or no row matches.
                await nsNenSearch.setScreen(hokenjaCode2);

                DetailForm frm = NsModalManager.Instance.CreateForm(this.TopLevelControl as Form, nsNenSearch, "管轄年金事務所検索", 0, 0, false);
                // With no form created the search screen is never shown and nothing is written
                // back.
                if (frm == null)
                {
                    return;
                }

                // A double-click on the search screen closes its form, passing true to CloseForm.
                nsNenSearch.spDoubleClick_FormClose_Eve += (s, x) =>
                {
                    frm.CloseForm(true);
                };

                // The write-back is hooked only when CreateForm has placed the screen inside a
                // Form; otherwise closing it changes nothing here.
                if (nsNenSearch.Parent is Form parent)
                {
                    parent.FormClosed += (s, by) =>
                    {
                        this.utxtNenkinOffice.SetForcus();
                        // Focus returns to the office field on every close, but its text is
                        // replaced only when the screen reports a normal end.
                        if (nsNenSearch.booNormalEnd)
                        {
                            this.utxtNenkinOffice.InputText = NsConvert.toString(nsNenSearch.valueNenkinCode);

                            // Moves focus forward to the next tab stop, descending into nested
                            // controls and wrapping at the end.
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        }
                    };
                }

                // Both handlers are attached before Show, so the form is never visible without
                // them.
                frm.Show();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_ucJgyMstEntry", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", (Dictionary<string, string>)null, null);
                throw;
            }
        }
        /// <summary>
        /// Opens the tax office search, filtered by the office prefecture, and writes the chosen
        /// code into unumZeimusyo.
        /// </summary>
        private async void btnZeimusyoSearch_Click(object sender, EventArgs e)
        {
            NsTaxOfficeSearch nsTaxSearch = new NsTaxOfficeSearch();
            string shimeiCode = "";

            try
            {
                // The office prefecture selection is the filter; an empty selection passes an
                // empty string.
                shimeiCode = NsConvert.toString(this.ucmbOfficeCity.SelectValue);

                await nsTaxSearch.setScreen(shimeiCode);

                DetailForm frm = NsModalManager.Instance.CreateForm(this.TopLevelControl as Form, nsTaxSearch, "管轄税務署検索", 0, 0, false);
                if (frm == null)
                {
                    return;
                }

                nsTaxSearch.spDoubleClick_FormClose_Eve += (s, x) =>
                {
                    frm.CloseForm(true);
                };

                if (nsTaxSearch.Parent is Form parent)
                {
                    parent.FormClosed += (s, y) =>
                    {
                        this.unumZeimusyo.SetForcus();
                        if (nsTaxSearch.booNormalEnd)
                        {
                            // The chosen code is stored as a number, unlike the pension office
                            // code, which is stored as text.
                            this.unumZeimusyo.InputValue = NsConvert.toInt(nsTaxSearch.valueTaxCode);

                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        }
                    };
                }

                frm.Show();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_ucJgyMstEntry", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", (Dictionary<string, string>)null, null);
                throw;
            }
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
