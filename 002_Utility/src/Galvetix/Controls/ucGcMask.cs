/*
 * Wraps a GcMask as the ucInputBase editor and stores null text as empty. Its DataCheck enforces
 * only the Mandatory rule.
 */
using GrapeCity.Win.Editors;

namespace Galvetix.Controls
{
    /// <summary>書式付き入力（GcMask を包む）。DataCheck は必須だけを確かめる。</summary>
    public class ucGcMask : ucInputBase
    {
        private readonly GcMask mask = new GcMask { BorderStyle = BorderStyle.None };

        public ucGcMask()
        {
            SetInputArea(mask);
        }

        public string InputText { get => mask.Text; set => mask.Text = value ?? ""; }

        public GcMask getInputArea() => mask;

        public override bool DataCheck()
        {
            // Text that is only whitespace counts as empty.
            if (Mandatory && InputText.Trim().Length == 0)
            {
                SetMessage(MandatoryMessage, true);
                return false;
            }
            SetMessage("", false);
            return true;
        }
    }
}
