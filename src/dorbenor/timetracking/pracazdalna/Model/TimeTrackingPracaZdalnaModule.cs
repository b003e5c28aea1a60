// Generated-style code of the remote-work module (dorbenor.timetracking.pracazdalna): the module, its tables and key infos.
using Soneta.Business;
using Soneta.Business.App;

[assembly: Module(typeof(dorbenor.timetracking.pracazdalna.Model.TimeTrackingPracaZdalnaModule))]

namespace dorbenor.timetracking.pracazdalna.Model
{
    /// <summary>
    /// Remote work requests: registrations of remote work and requests for work from abroad.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class TimeTrackingPracaZdalnaModule : Module
    {
        private static ModuleInfo moduleInfo;

        public static readonly TableInfo RejPracyZdalnejTableInfo;
        private static KeyInfo keyInfoRejestracjaPracyZdalnejWgPracownik;

        public static readonly TableInfo WorksFromAbroadTableInfo;
        private static KeyInfo keyInfoWorkFromAbroadWgPracownik;

        static TimeTrackingPracaZdalnaModule()
        {
            moduleInfo = new ModuleInfo(typeof(TimeTrackingPracaZdalnaModule), "TimeTrackingPracaZdalna");

            RejPracyZdalnejTableInfo = new TableInfo(moduleInfo, "RejPracyZdalnej", typeof(RejPracyZdalnej));
            keyInfoRejestracjaPracyZdalnejWgPracownik = new KeyInfo(RejPracyZdalnejTableInfo, "WgPracownik", typeof(RejestracjaPracyZdalnejTable.WgPracownikKey));

            WorksFromAbroadTableInfo = new TableInfo(moduleInfo, "WorksFromAbroad", typeof(WorksFromAbroad));
            keyInfoWorkFromAbroadWgPracownik = new KeyInfo(WorksFromAbroadTableInfo, "WgPracownik", typeof(WorkFromAbroadTable.WgPracownikKey));
        }

        public static TimeTrackingPracaZdalnaModule GetInstance(ISessionable session)
        {
            return (TimeTrackingPracaZdalnaModule)session?.Session?.Modules[moduleInfo];
        }

        private TimeTrackingPracaZdalnaModule(Session session) : base(session)
        {
        }

        public RejPracyZdalnej RejPracyZdalnej
        {
            get { return (RejPracyZdalnej)Session.Tables[RejPracyZdalnejTableInfo]; }
        }

        public WorksFromAbroad WorksFromAbroad
        {
            get { return (WorksFromAbroad)Session.Tables[WorksFromAbroadTableInfo]; }
        }
    }
}
