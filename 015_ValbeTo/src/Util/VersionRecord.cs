/*
 * Describes one release: its version string and files, both defaulting to empty.
 */
using System;

namespace ValbeTo.Util
{
    public class VersionRecord
    {
        public string Version { get; set; } = "";
        public UpdateFileInfo[] Files { get; set; } = Array.Empty<UpdateFileInfo>();
    }
}
