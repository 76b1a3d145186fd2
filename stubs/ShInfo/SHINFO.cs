// Stand-in for the COM object SHSINFOV4.SHINFO (product, user and printer settings of the previous system):
// each property is read from the [SHINFO] section of ShInfo.ini beside the program when the object is created.
namespace SHSINFOV4
{
    public class SHINFO
    {
        public SHINFO()
        {
            var v = SettingsFile.Read("SHINFO");
            DateChk = short.TryParse(v.Get(nameof(DateChk)), out short d) ? d : (short)0;
            LocalDB = v.Get(nameof(LocalDB));
            RemoteDB = v.Get(nameof(RemoteDB));
            PgrmPath = v.Get(nameof(PgrmPath));
            FormPath = v.Get(nameof(FormPath));
            HelpPath = v.Get(nameof(HelpPath));
            UserName = v.Get(nameof(UserName));
            UserID = v.Get(nameof(UserID));
            Version = v.Get(nameof(Version));
            ExpDate = v.Get(nameof(ExpDate));
            Jikkou = v.Get(nameof(Jikkou));
            Jigyosho = v.Get(nameof(Jigyosho));
            Lan = v.Get(nameof(Lan));
            PrtPortL = v.Get(nameof(PrtPortL));
            PrtNameL = v.Get(nameof(PrtNameL));
            PrtDevcL = v.Get(nameof(PrtDevcL));
            PrtPortD = v.Get(nameof(PrtPortD));
            PrtNameD = v.Get(nameof(PrtNameD));
            PrtDevcD = v.Get(nameof(PrtDevcD));
            DemoPgm = v.Get(nameof(DemoPgm));
            Edition = v.Get(nameof(Edition));
            ToolKey = v.Get(nameof(ToolKey));
            PrtDialg = bool.TryParse(v.Get(nameof(PrtDialg)), out bool b) ? b : v.Get(nameof(PrtDialg)) is "1" or "-1";
        }

        public short DateChk { get; }
        public string LocalDB { get; }
        public string RemoteDB { get; }
        public string PgrmPath { get; }
        public string FormPath { get; }
        public string HelpPath { get; }
        public string UserName { get; }
        public string UserID { get; }
        public string Version { get; }
        public string ExpDate { get; }
        public string Jikkou { get; }
        public string Jigyosho { get; }
        public string Lan { get; }
        public string PrtPortL { get; }
        public string PrtNameL { get; }
        public string PrtDevcL { get; }
        public string PrtPortD { get; }
        public string PrtNameD { get; }
        public string PrtDevcD { get; }
        public string DemoPgm { get; }
        public string Edition { get; }
        public string ToolKey { get; }
        public bool PrtDialg { get; }
    }
}
