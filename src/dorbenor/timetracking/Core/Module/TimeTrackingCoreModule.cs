// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): the module, its tables and key infos.
using Soneta.Business;
using Soneta.Business.App;

[assembly: Module(typeof(dorbenor.timetracking.Core.TimeTrackingCoreModule))]

namespace dorbenor.timetracking.Core
{
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class TimeTrackingCoreModule : Module
    {
        private static ModuleInfo moduleInfo;

        public static readonly TableInfo DefWnioskiTableInfo;
        private static KeyInfo keyInfoDefWnioskuWgSymbol;
        private static KeyInfo keyInfoDefWnioskuWgDefWfWorkflow;

        public static readonly TableInfo DefWnioskiKalTableInfo;
        private static KeyInfo keyInfoDefWnioskuKalendarzWgDefWniosku;

        public static readonly TableInfo DefPrzyczynTableInfo;
        private static KeyInfo keyInfoDefPrzyczynyWgDefinicja;

        public static readonly TableInfo DefObiegowElemsTableInfo;
        private static KeyInfo keyInfoDefObiegowkaElemWgDefinicja;

        public static readonly TableInfo PowiadomWnioskiTableInfo;
        private static KeyInfo keyInfoPowiadomienieWniosekWgDefinicja;
        private static KeyInfo keyInfoPowiadomienieWniosekWgPracownikDefinicja;

        public static readonly TableInfo DzialyTableInfo;
        private static KeyInfo keyInfoDzialWgNazwa;

        public static readonly TableInfo DzialPracownicyTableInfo;
        private static KeyInfo keyInfoDzialPracownikWgDzial;
        private static KeyInfo keyInfoDzialPracownikWgPracownik;

        public static readonly TableInfo DzialyWydzialuTableInfo;
        private static KeyInfo keyInfoDzialWydzialuWgWydzialDzial;

        public static readonly TableInfo PracownicyExtTableInfo;
        private static KeyInfo keyInfoPracownikExtWgHost;

        public static readonly TableInfo PracownikZakladyTableInfo;
        private static KeyInfo keyInfoPracownikZakladWgZaklad;

        public static readonly TableInfo PoziomStrukturyTableInfo;
        private static KeyInfo keyInfoPoziomStrukturaWgNazwa;

        public static readonly TableInfo StrukturyWniosekTableInfo;
        private static KeyInfo keyInfoStrukturaWniosekWgPracownik;
        private static KeyInfo keyInfoStrukturaWniosekWgKierownik;
        private static KeyInfo keyInfoStrukturaWniosekWgPoziom;

        public static readonly TableInfo AutoTasksTableInfo;
        private static KeyInfo keyInfoAutoTaskWgSymbol;

        public static readonly TableInfo AutoTaskPowiadomTableInfo;
        private static KeyInfo keyInfoAutoTaskPowiadomienieWgAutoTask;

        public static readonly TableInfo AutoTasksLogTableInfo;
        private static KeyInfo keyInfoAutoTaskLogWgAutoTask;

        public static readonly TableInfo ZmianyIWnioskiTableInfo;
        private static KeyInfo keyInfoZmianyIWniosekWgWniosek;

        public static readonly TableInfo CoreConfigTableInfo;

        static TimeTrackingCoreModule()
        {
            moduleInfo = new ModuleInfo(typeof(TimeTrackingCoreModule), "TimeTrackingCore");

            DefWnioskiTableInfo = new TableInfo(moduleInfo, "DefWnioski", typeof(dorbenor.timetracking.Core.DefWnioski));
            keyInfoDefWnioskuWgSymbol = new KeyInfo(DefWnioskiTableInfo, "WgSymbol", typeof(DefWnioskuTable.WgSymbolKey));
            keyInfoDefWnioskuWgDefWfWorkflow = new KeyInfo(DefWnioskiTableInfo, "WgDefWfWorkflow", typeof(DefWnioskuTable.WgDefWfWorkflowKey));

            DefWnioskiKalTableInfo = new TableInfo(moduleInfo, "DefWnioskiKal", typeof(dorbenor.timetracking.Model.DefWnioskiKal));
            keyInfoDefWnioskuKalendarzWgDefWniosku = new KeyInfo(DefWnioskiKalTableInfo, "WgDefWniosku", typeof(DefWnioskuKalendarzTable.WgDefWnioskuKey));

            DefPrzyczynTableInfo = new TableInfo(moduleInfo, "DefPrzyczyn", typeof(dorbenor.timetracking.Core.DefPrzyczyn));
            keyInfoDefPrzyczynyWgDefinicja = new KeyInfo(DefPrzyczynTableInfo, "WgDefinicja", typeof(DefPrzyczynyTable.WgDefinicjaKey));

            DefObiegowElemsTableInfo = new TableInfo(moduleInfo, "DefObiegowElems", typeof(dorbenor.timetracking.Core.DefObiegowElems));
            keyInfoDefObiegowkaElemWgDefinicja = new KeyInfo(DefObiegowElemsTableInfo, "WgDefinicja", typeof(DefObiegowkaElemTable.WgDefinicjaKey));

            PowiadomWnioskiTableInfo = new TableInfo(moduleInfo, "PowiadomWnioski", typeof(dorbenor.timetracking.Model.PowiadomWnioski));
            keyInfoPowiadomienieWniosekWgDefinicja = new KeyInfo(PowiadomWnioskiTableInfo, "WgDefinicja", typeof(PowiadomienieWniosekTable.WgDefinicjaKey));
            keyInfoPowiadomienieWniosekWgPracownikDefinicja = new KeyInfo(PowiadomWnioskiTableInfo, "WgPracownikDefinicja", typeof(PowiadomienieWniosekTable.WgPracownikDefinicjaKey));

            DzialyTableInfo = new TableInfo(moduleInfo, "Dzialy", typeof(dorbenor.timetracking.Model.Dzialy));
            keyInfoDzialWgNazwa = new KeyInfo(DzialyTableInfo, "WgNazwa", typeof(DzialTable.WgNazwaKey));

            DzialPracownicyTableInfo = new TableInfo(moduleInfo, "DzialPracownicy", typeof(dorbenor.timetracking.Model.DzialPracownicy));
            keyInfoDzialPracownikWgDzial = new KeyInfo(DzialPracownicyTableInfo, "WgDzial", typeof(DzialPracownikTable.WgDzialKey));
            keyInfoDzialPracownikWgPracownik = new KeyInfo(DzialPracownicyTableInfo, "WgPracownik", typeof(DzialPracownikTable.WgPracownikKey));

            DzialyWydzialuTableInfo = new TableInfo(moduleInfo, "DzialyWydzialu", typeof(dorbenor.timetracking.Core.DzialyWydzialu));
            keyInfoDzialWydzialuWgWydzialDzial = new KeyInfo(DzialyWydzialuTableInfo, "WgWydzialDzial", typeof(DzialWydzialuTable.WgWydzialDzialKey));

            PracownicyExtTableInfo = new TableInfo(moduleInfo, "PracownicyExt", typeof(dorbenor.timetracking.Core.PracownicyExt));
            keyInfoPracownikExtWgHost = new KeyInfo(PracownicyExtTableInfo, "WgHost", typeof(PracownikExtTable.WgHostKey));

            PracownikZakladyTableInfo = new TableInfo(moduleInfo, "PracownikZaklady", typeof(dorbenor.timetracking.Core.PracownikZaklady));
            keyInfoPracownikZakladWgZaklad = new KeyInfo(PracownikZakladyTableInfo, "WgZaklad", typeof(PracownikZakladTable.WgZakladKey));

            PoziomStrukturyTableInfo = new TableInfo(moduleInfo, "PoziomStruktury", typeof(dorbenor.timetracking.Core.PoziomStruktury));
            keyInfoPoziomStrukturaWgNazwa = new KeyInfo(PoziomStrukturyTableInfo, "WgNazwa", typeof(PoziomStrukturaTable.WgNazwaKey));

            StrukturyWniosekTableInfo = new TableInfo(moduleInfo, "StrukturyWniosek", typeof(dorbenor.timetracking.Core.StrukturyWniosek));
            keyInfoStrukturaWniosekWgPracownik = new KeyInfo(StrukturyWniosekTableInfo, "WgPracownik", typeof(StrukturaWniosekTable.WgPracownikKey));
            keyInfoStrukturaWniosekWgKierownik = new KeyInfo(StrukturyWniosekTableInfo, "WgKierownik", typeof(StrukturaWniosekTable.WgKierownikKey));
            keyInfoStrukturaWniosekWgPoziom = new KeyInfo(StrukturyWniosekTableInfo, "WgPoziom", typeof(StrukturaWniosekTable.WgPoziomKey));

            AutoTasksTableInfo = new TableInfo(moduleInfo, "AutoTasks", typeof(dorbenor.timetracking.Core.AutoTasks));
            keyInfoAutoTaskWgSymbol = new KeyInfo(AutoTasksTableInfo, "WgSymbol", typeof(AutoTaskTable.WgSymbolKey));

            AutoTaskPowiadomTableInfo = new TableInfo(moduleInfo, "AutoTaskPowiadom", typeof(dorbenor.timetracking.Core.AutoTaskPowiadom));
            keyInfoAutoTaskPowiadomienieWgAutoTask = new KeyInfo(AutoTaskPowiadomTableInfo, "WgAutoTask", typeof(AutoTaskPowiadomienieTable.WgAutoTaskKey));

            AutoTasksLogTableInfo = new TableInfo(moduleInfo, "AutoTasksLog", typeof(dorbenor.timetracking.Core.AutoTasksLog));
            keyInfoAutoTaskLogWgAutoTask = new KeyInfo(AutoTasksLogTableInfo, "WgAutoTask", typeof(AutoTaskLogTable.WgAutoTaskKey));

            ZmianyIWnioskiTableInfo = new TableInfo(moduleInfo, "ZmianyIWnioski", typeof(dorbenor.timetracking.Core.ZmianyIWnioski));
            keyInfoZmianyIWniosekWgWniosek = new KeyInfo(ZmianyIWnioskiTableInfo, "WgWniosek", typeof(ZmianyIWniosekTable.WgWniosekKey));

            CoreConfigTableInfo = new TableInfo(moduleInfo, "CoreConfig", typeof(dorbenor.timetracking.Core.CoreConfig));
        }

        public static TimeTrackingCoreModule GetInstance(ISessionable session)
        {
            return (TimeTrackingCoreModule)session?.Session?.Modules[moduleInfo];
        }

        private TimeTrackingCoreModule(Session session) : base(session)
        {
        }

        public dorbenor.timetracking.Core.DefWnioski DefWnioski
        {
            get { return (dorbenor.timetracking.Core.DefWnioski)Session.Tables[DefWnioskiTableInfo]; }
        }

        public dorbenor.timetracking.Model.DefWnioskiKal DefWnioskiKal
        {
            get { return (dorbenor.timetracking.Model.DefWnioskiKal)Session.Tables[DefWnioskiKalTableInfo]; }
        }

        public dorbenor.timetracking.Core.DefPrzyczyn DefPrzyczyn
        {
            get { return (dorbenor.timetracking.Core.DefPrzyczyn)Session.Tables[DefPrzyczynTableInfo]; }
        }

        public dorbenor.timetracking.Core.DefObiegowElems DefObiegowElems
        {
            get { return (dorbenor.timetracking.Core.DefObiegowElems)Session.Tables[DefObiegowElemsTableInfo]; }
        }

        public dorbenor.timetracking.Model.PowiadomWnioski PowiadomWnioski
        {
            get { return (dorbenor.timetracking.Model.PowiadomWnioski)Session.Tables[PowiadomWnioskiTableInfo]; }
        }

        public dorbenor.timetracking.Model.Dzialy Dzialy
        {
            get { return (dorbenor.timetracking.Model.Dzialy)Session.Tables[DzialyTableInfo]; }
        }

        public dorbenor.timetracking.Model.DzialPracownicy DzialPracownicy
        {
            get { return (dorbenor.timetracking.Model.DzialPracownicy)Session.Tables[DzialPracownicyTableInfo]; }
        }

        public dorbenor.timetracking.Core.DzialyWydzialu DzialyWydzialu
        {
            get { return (dorbenor.timetracking.Core.DzialyWydzialu)Session.Tables[DzialyWydzialuTableInfo]; }
        }

        public dorbenor.timetracking.Core.PracownicyExt PracownicyExt
        {
            get { return (dorbenor.timetracking.Core.PracownicyExt)Session.Tables[PracownicyExtTableInfo]; }
        }

        public dorbenor.timetracking.Core.PracownikZaklady PracownikZaklady
        {
            get { return (dorbenor.timetracking.Core.PracownikZaklady)Session.Tables[PracownikZakladyTableInfo]; }
        }

        public dorbenor.timetracking.Core.PoziomStruktury PoziomStruktury
        {
            get { return (dorbenor.timetracking.Core.PoziomStruktury)Session.Tables[PoziomStrukturyTableInfo]; }
        }

        public dorbenor.timetracking.Core.StrukturyWniosek StrukturyWniosek
        {
            get { return (dorbenor.timetracking.Core.StrukturyWniosek)Session.Tables[StrukturyWniosekTableInfo]; }
        }

        public dorbenor.timetracking.Core.AutoTasks AutoTasks
        {
            get { return (dorbenor.timetracking.Core.AutoTasks)Session.Tables[AutoTasksTableInfo]; }
        }

        public dorbenor.timetracking.Core.AutoTaskPowiadom AutoTaskPowiadom
        {
            get { return (dorbenor.timetracking.Core.AutoTaskPowiadom)Session.Tables[AutoTaskPowiadomTableInfo]; }
        }

        public dorbenor.timetracking.Core.AutoTasksLog AutoTasksLog
        {
            get { return (dorbenor.timetracking.Core.AutoTasksLog)Session.Tables[AutoTasksLogTableInfo]; }
        }

        public dorbenor.timetracking.Core.ZmianyIWnioski ZmianyIWnioski
        {
            get { return (dorbenor.timetracking.Core.ZmianyIWnioski)Session.Tables[ZmianyIWnioskiTableInfo]; }
        }

        public dorbenor.timetracking.Core.CoreConfig CoreConfig
        {
            get { return (dorbenor.timetracking.Core.CoreConfig)Session.Tables[CoreConfigTableInfo]; }
        }
    }
}
