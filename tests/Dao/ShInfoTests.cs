using System.IO;
using Galvetix.ShUtility;
using Xunit;

namespace Tests.Dao
{
    /// <summary>006 ShInfo reads the legacy product settings (SHSINFOV4 / SHSASP stand-ins) from ShInfo.ini beside the program.
    /// Tests that write that file join the collection "ShInfo.ini" so they do not run at the same time.</summary>
    [Collection("ShInfo.ini")]
    public class ShInfoTests
    {
        [Fact]
        public void ShInfoReadsTheSettingsFileAndNeedsIt()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShInfo.ini");
            string? saved = File.Exists(path) ? File.ReadAllText(path) : null;
            File.Delete(path);
            Assert.ThrowsAny<Exception>(() => new ShInfo());
            File.WriteAllText(path, "[SHINFO]\nRemoteDB=/srv/old/data\nHelpPath=/srv/old/help\nUserID=U01\nExpDate=20240331\n" +
                "Jigyosho=1\nDateChk=1\nPrtDialg=True\n[SHASP]\nASP=1\nKanriFolder=/srv/old/kanri\n");
            try
            {
                var info = new ShInfo();
                Assert.Equal("/srv/old/data", info.RemoteDB);
                Assert.Equal("/srv/old/help", info.HelpPath);
                Assert.Equal("20240331", info.ExpDate);
                Assert.Equal("1", info.JgyKbn);
                Assert.Equal((short)1, info.DateChk);
                Assert.True(info.PrtDialg);
                Assert.Equal("1", info.AspFlg);
                Assert.Equal("/srv/old/kanri", info.KanriFolder);
                Assert.Equal("", info.AspUserID);
            }
            finally
            {
                if (saved != null) File.WriteAllText(path, saved); else File.Delete(path);
            }
        }
    }
}
