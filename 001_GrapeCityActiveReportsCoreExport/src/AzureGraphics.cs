/*
 * Detects two runtime conditions: whether the process runs in Azure, judged by environment
 * variables, and whether WIC imaging can be used, which is checked only on Windows NT and counts
 * as unavailable if the check throws.
 */
using System.Runtime.CompilerServices;

namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section
{
    internal static class AzureUtils
    {
        /// <summary>
        /// Both variables must be set and non-empty; an empty value counts as unset.
        /// </summary>
        public static bool IsAzure =>
            !string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("WEBSITE_INSTANCE_ID")) &&
            !string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("AZURE_FUNCTIONS_ENVIRONMENT"));
    }

    internal static class WicUtils
    {
        public static bool IsSupported
        {
            get
            {
                if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                    return false;
                try
                {
                    return GetWicSupported();
                }
                catch (System.Exception)
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Without inlining, a failure to load the GcWicBitmap type is raised when this method is
        /// called, so the catch in IsSupported turns it into false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        private static bool GetWicSupported() => GrapeCity.Documents.Imaging.Windows.GcWicBitmap.IsSupported;
    }
}
