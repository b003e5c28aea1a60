// Generated-style code of the calendar extension module (dorbenor.kalendext): the module, its tables and key infos.
using Soneta.Business;
using Soneta.Business.App;

[assembly: Module(typeof(dorbenor.kalendext.Model.KalendExtModule))]

namespace dorbenor.kalendext.Model
{
    /// <summary>
    /// Extra data of the host's calendar rows: absences (sick-leave notifications sent), calendars and
    /// absence definitions; the work days' extension lives in the time-tracking module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class KalendExtModule : Module
    {
        private static ModuleInfo moduleInfo;

        public static readonly TableInfo NieobecnosciExtTableInfo;
        private static KeyInfo keyInfoNieobecnoscExtWgHost;

        public static readonly TableInfo KalendarzeExtTableInfo;
        private static KeyInfo keyInfoKalendarzExtWgHost;

        public static readonly TableInfo DefNieobecnosciExtTableInfo;
        private static KeyInfo keyInfoDefinicjaNieobecnosciExtWgHost;

        static KalendExtModule()
        {
            moduleInfo = new ModuleInfo(typeof(KalendExtModule), "KalendExt");

            NieobecnosciExtTableInfo = new TableInfo(moduleInfo, "NieobecnosciExt", typeof(NieobecnosciExt));
            keyInfoNieobecnoscExtWgHost = new KeyInfo(NieobecnosciExtTableInfo, "WgHost", typeof(NieobecnoscExtTable.WgHostKey));

            KalendarzeExtTableInfo = new TableInfo(moduleInfo, "KalendarzeExt", typeof(KalendarzeExt));
            keyInfoKalendarzExtWgHost = new KeyInfo(KalendarzeExtTableInfo, "WgHost", typeof(KalendarzExtTable.WgHostKey));

            DefNieobecnosciExtTableInfo = new TableInfo(moduleInfo, "DefNieobecnosciExt", typeof(DefNieobecnosciExt));
            keyInfoDefinicjaNieobecnosciExtWgHost = new KeyInfo(DefNieobecnosciExtTableInfo, "WgHost", typeof(DefinicjaNieobecnosciExtTable.WgHostKey));
        }

        public static KalendExtModule GetInstance(ISessionable session)
        {
            return (KalendExtModule)session?.Session?.Modules[moduleInfo];
        }

        private KalendExtModule(Session session) : base(session)
        {
        }

        /// <summary>The work days' extension: the table of the time-tracking module (Model.DniPracyExt).</summary>
        public dorbenor.timetracking.Model.DniPracyExt DniPracyExt
        {
            get { return dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(Session).DniPracyExt; }
        }

        public NieobecnosciExt NieobecnosciExt
        {
            get { return (NieobecnosciExt)Session.Tables[NieobecnosciExtTableInfo]; }
        }

        public KalendarzeExt KalendarzeExt
        {
            get { return (KalendarzeExt)Session.Tables[KalendarzeExtTableInfo]; }
        }

        public DefNieobecnosciExt DefNieobecnosciExt
        {
            get { return (DefNieobecnosciExt)Session.Tables[DefNieobecnosciExtTableInfo]; }
        }
    }

    public static class StaticsKalendExtModule
    {
        public static KalendExtModule GetKalendExt(this Session session) => KalendExtModule.GetInstance(session);
    }
}
