// Stand-in for the COM object SHSASP.SHASP (ASP contract settings of the previous system): its properties
// are read from the [SHASP] section of ShInfo.ini beside the program when the object is created.
namespace SHSASP
{
    public class SHASP
    {
        public SHASP()
        {
            var v = SHSINFOV4.SettingsFile.Read("SHASP");
            ASP = SHSINFOV4.SettingsFile.Get(v, nameof(ASP));
            AspUserName = SHSINFOV4.SettingsFile.Get(v, nameof(AspUserName));
            KanriFolder = SHSINFOV4.SettingsFile.Get(v, nameof(KanriFolder));
        }

        public string ASP { get; }
        public string AspUserName { get; }
        public string KanriFolder { get; }
    }
}
