// Stand-ins for the two GrapeCity helper types the code calls outside ActiveReports itself:
// GrapeCity.DataVisualization.TypeScript.StringExtension (JavaScript-style string helpers) and
// GrapeCity.Documents.Imaging.Windows.GcWicBitmap (whether WIC imaging can be used here).
using System.Runtime.CompilerServices;

namespace GrapeCity.DataVisualization.TypeScript
{
    public static class StringExtension
    {
        /// <summary>Position of the first occurrence (ordinal), or -1.</summary>
        public static int indexOf(this string s, string search) => s.IndexOf(search, StringComparison.Ordinal);

        /// <summary>The rest of the string from <paramref name="start"/> (clamped to the string, as in JavaScript).</summary>
        public static string substring(this string s, int start) => s.Substring(Math.Min(Math.Max(start, 0), s.Length));

        /// <summary>Replaces the first occurrence only, as JavaScript's replace with a string pattern.</summary>
        public static string replace(this string s, string search, string replacement)
        {
            int i = s.IndexOf(search, StringComparison.Ordinal);
            return i < 0 ? s : s.Substring(0, i) + replacement + s.Substring(i + search.Length);
        }
    }
}

namespace GrapeCity.Documents.Imaging.Windows
{
    public static class GcWicBitmap
    {
        /// <summary>True where the Windows Imaging Component is reachable (through WPF's imaging on Windows).</summary>
        public static bool IsSupported
        {
            get
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;
                try { return Probe(); }
                catch (Exception) { return false; }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool Probe() => new System.Windows.Media.Imaging.TiffBitmapEncoder().CodecInfo != null;
    }
}
