// Stand-in for GrapeCity.Win.Buttons GcButton, GcCheckBox and GcRadioButton: the callers use only what the
// matching WinForms controls already do (Text, Checked, CheckState, CheckedChanged, Click …).
namespace GrapeCity.Win.Buttons
{
    public class GcButton : Button { }

    public class GcCheckBox : CheckBox { }

    public class GcRadioButton : RadioButton { }
}
