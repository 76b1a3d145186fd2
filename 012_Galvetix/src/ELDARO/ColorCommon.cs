// Written for the build: ucDetailFormulaSetting takes its text-box focus colour from
// ColorCommon.secondaryColor250, which exists nowhere in the repo (013's ColorCommon holds the
// category colours only). A light tint of the secondary (blue) colour.
namespace ELDARO
{
    public static class ColorCommon
    {
        public static System.Drawing.Color secondaryColor250 = System.Drawing.ColorTranslator.FromHtml("#E6F0FA");
    }
}
