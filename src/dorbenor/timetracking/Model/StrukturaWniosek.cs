/*
 * Models rows that link an employee to a manager at a numbered structure level, and answers who
 * approves an employee's requests, who only reviews them, and whom a manager oversees. A row
 * counts as default-manager or deputy when its level equals the level set for that role in the
 * module configuration. The static queries read rows through the module's by-employee and
 * by-manager keys. KierownicyAkceptacja builds an ordered list of up to three approvers, which
 * KierownicyPodglad then excludes, and KierownikJestZastepca resolves a deputy with a similar
 * fallback that GetPodwładniKier relies on. A raw SQL helper lists a workflow's unfinished tasks.
 */
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Business.UI;
using System;
using System.Linq;
using Soneta.Types;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;
using dorbenor.timetracking.Model;
using Soneta.Workflow;
using Soneta.Business.App;
using System.Data;
using System.Collections.Generic;

namespace dorbenor.timetracking.Core
{
    public partial class StrukturaWniosek : StrukturaWniosekRow
    {
        /// <summary>
        /// Cache of the structure type; the getter refreshes it from the base value, and the setter
        /// compares new values against it.
        /// </summary>
        TypStruktury _typStruktury;
        public StrukturaWniosek(RowCreator creator) : base(creator) { }
        public StrukturaWniosek(Pracownik pracownik) : base(pracownik) { }

        /// <summary>
        /// False when no default-manager level is configured; otherwise every row at the configured
        /// level counts as default, so an employee can have several such rows.
        /// </summary>
        [Caption("Domyślny kierownik")]
        public bool Domyslny
        {
            get
            {
                if (Session.TimeTrackingCoreConfig().DomyslnyKierownik == null) return false;
                return Poziom == Session.TimeTrackingCoreConfig().DomyslnyKierownik;
            }
        }

        /// <summary>
        /// Same rule as Domyslny, against the configured deputy level.
        /// </summary>
        [Caption("Domyślny zastępca")]
        public bool Zastepca
        {
            get
            {
                if (Session.TimeTrackingCoreConfig().DomyslnyZastepca == null) return false;
                return Poziom == Session.TimeTrackingCoreConfig().DomyslnyZastepca;
            }
        }

        public TypStruktury TypStruktury
        {
            get
            {
                if (_typStruktury != base.TypStruktury)
                {
                    _typStruktury = base.TypStruktury;
                }
                return _typStruktury;
            }
            // Kierownik, Poziom and Dzial are cleared only when the new value differs from the
            // cached field, not from base.TypStruktury, so reassigning the cached type keeps them.
            set
            {
                if (_typStruktury != value)
                {
                    Kierownik = null;
                    Poziom = null;
                    Dzial = null;
                }
                _typStruktury = value;
                base.TypStruktury = _typStruktury;
            }
        }

        /// <summary>
        /// Returns the manager of the employee's first default-level row, or null when there is no
        /// such row.
        /// </summary>
        public static Pracownik DomyslnyKierownik(Pracownik pracownik)
        {
            var result = TimeTrackingModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>().FirstOrDefault(x => x.Domyslny);
            return result?.Kierownik;
        }

        /// <summary>
        /// Returns the manager of the employee's row whose level number equals the highest number
        /// among all structure levels. With levels 1 to 3 defined and rows at 1 and 3, it returns
        /// the level-3 manager. Returns null when the employee has no rows, has no row at that
        /// level, or that row has no manager.
        /// </summary>
        internal static Pracownik PodwojnaAkceptacjaKierownik(Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(pracownik.Session);
            var list = module.StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>().ToList();
            if (list.Count <= 0)
                return null;
            var depList = module.PoziomStruktury.Cast<PoziomStruktura>().Max(y => y.Poziom);
            var struktura = list.FirstOrDefault(x => x.Poziom.Poziom == depList);
            if (struktura == null)
                return null;

            var kierownik = struktura.Kierownik;
            if (kierownik == null)
                return null;

            return kierownik;
        }

        /// <summary>
        /// Only rows whose level allows acceptance count. The order is default manager, then
        /// deputy, then one more manager from the lowest remaining level. The employee is dropped
        /// at the end, so the list can hold fewer than three entries.
        /// </summary>
        public static List<Pracownik> KierownicyAkceptacja(Pracownik pracownik)
        {
            var strukturyWnioskow = TimeTrackingModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>().Where(x => x.Poziom.Akceptacja);
            var kierownik = strukturyWnioskow.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            var zastepca = strukturyWnioskow.FirstOrDefault(x => x.Zastepca)?.Kierownik;

            List<Pracownik> result = new List<Pracownik>();

            if (kierownik != null)
                result.Add(kierownik);

            // kierownik is null when no row is the default manager. The filters below then
            // exclude no row on its account.
            if (zastepca == null || kierownik?.ID == zastepca.ID)
            {
                // The fallback deputy is the manager at the lowest level number among rows whose
                // manager differs from the default one. For example, default A at level 1, no
                // deputy level configured, B at level 2 and C at level 3 gives A, then B, then C
                // as the third entry.
                var listZ = strukturyWnioskow.Where(o => o.Kierownik.ID != kierownik?.ID).ToList();
                if (listZ.Count > 0)
                {
                    zastepca = strukturyWnioskow.FirstOrDefault(x => x.Poziom.Poziom == listZ.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik?.ID)?.Kierownik;
                    if(zastepca != null)
                        result.Add(zastepca);
                    // zastepca is non-null here: listZ is non-empty, and its lowest-level row
                    // satisfies the search above. The third entry is the lowest-level manager that
                    // is neither the default manager nor the deputy.
                    var listKZ = strukturyWnioskow.Where(o => o.Kierownik.ID != kierownik?.ID && o.Kierownik.ID != zastepca.ID).ToList();
                    if (listKZ.Count > 0)
                    {
                        var nowyKierownik = strukturyWnioskow.FirstOrDefault(x => x.Poziom.Poziom == listKZ.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik?.ID && x.Kierownik.ID != zastepca.ID)?.Kierownik;
                        if (nowyKierownik != null)
                            result.Add(nowyKierownik);
                    }
                }
            }
            else
            {
                // A configured deputy distinct from the default manager is taken as is, and the
                // third entry is then chosen as in the branch above.
                result.Add(zastepca);
                var listKZ = strukturyWnioskow.Where(o => o.Kierownik.ID != kierownik?.ID && o.Kierownik.ID != zastepca.ID).ToList();
                if (listKZ.Count > 0)
                {
                    var nowyKierownik = strukturyWnioskow.FirstOrDefault(x => x.Poziom.Poziom == listKZ.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik?.ID && x.Kierownik.ID != zastepca.ID)?.Kierownik;
                    if (nowyKierownik != null)
                        result.Add(nowyKierownik);
                }
            }
            // This drops the employee when he is listed as his own manager.
            return result.Where(x => x.ID != pracownik.ID).ToList();
        }

        /// <summary>
        /// Collects the managers of all the employee's rows at any level, skipping the approvers
        /// and the employee himself. A manager who sits on several rows appears once per row.
        /// </summary>
        public static List<Pracownik> KierownicyPodglad(Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(pracownik.Session);
            var kier = KierownicyAkceptacja(pracownik);
            return module
                .StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>()
                .Where(x => !kier.Contains(x.Kierownik))
                .Select(x => x.Kierownik)
                .Where(x => x.ID != pracownik.ID)
                .ToList();
        }

        /// <summary>
        /// Wraps the employees managed by kierownik, himself excluded, in a View over the
        /// employees' WgKodu key.
        /// </summary>
        public static View GetPodwładni(Pracownik kierownik)
        {
            var module = TimeTrackingModule.GetInstance(kierownik.Session);
            var modKadry = KadryModule.GetInstance(kierownik.Session);
            var strukturyWnioskow = module.StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>();
            var result = strukturyWnioskow.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();

            return new View(modKadry.Pracownicy.WgKodu, result);
        }

        /// <summary>
        /// Keeps rows where kierownik is the manager and either the row is at the default level or
        /// kierownik resolves as that employee's deputy. That deputy check reads all of the
        /// employee's rows, not only acceptance levels, so its answer can differ from
        /// KierownicyAkceptacja.
        /// </summary>
        public static List<Pracownik> GetPodwładniKier(Pracownik kierownik)
        {
            var module = TimeTrackingModule.GetInstance(kierownik.Session);
            var modKadry = KadryModule.GetInstance(kierownik.Session);
            var strukturyWnioskow = module.StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>().Where(x => x.Domyslny || KierownikJestZastepca(x.Pracownik, kierownik));
            return strukturyWnioskow.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();
        }

        /// <summary>
        /// Chooses the level flag by the request's exact runtime type: ZmodfikowanyGrafik uses
        /// Grafik and PublikacjaGrafiku uses PublikacjaGrafik. Any other type, subclasses included,
        /// yields an empty list.
        /// </summary>
        public static List<Pracownik> GetPodwładniKierPublikacja(IWniosekSimple wniosekSimply, Pracownik kierownik)
        {
            if (wniosekSimply.GetType() == typeof(ZmodfikowanyGrafik))
            {
                var module = TimeTrackingModule.GetInstance(kierownik.Session);
                var modKadry = KadryModule.GetInstance(kierownik.Session);
                var strukturyWnioskow = module.StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>().Where(x => x.Poziom.Grafik);
                return strukturyWnioskow.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();
            }
            else if(wniosekSimply.GetType() == typeof(PublikacjaGrafiku))
            {
                var module = TimeTrackingModule.GetInstance(kierownik.Session);
                var modKadry = KadryModule.GetInstance(kierownik.Session);
                var strukturyWnioskow = module.StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>().Where(x => x.Poziom.PublikacjaGrafik);
                return strukturyWnioskow.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();
            }
            else return new List<Pracownik>();
        }

        /// <summary>
        /// Gives the same result as the PublikacjaGrafiku branch of the overload above, without
        /// needing a request.
        /// </summary>
        public static List<Pracownik> GetPodwładniKierPublikacja(Pracownik kierownik)
        {
            var module = TimeTrackingModule.GetInstance(kierownik.Session);
            var modKadry = KadryModule.GetInstance(kierownik.Session);
            var strukturyWnioskow = module.StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>().Where(x => x.Poziom.PublikacjaGrafik);
            return strukturyWnioskow.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();
        }

        /// <summary>
        /// Scans every row in the table; grouping by manager leaves each default manager only once.
        /// </summary>
        public static List<Pracownik> ListaKierownikow(Session session)
        {
            var module = TimeTrackingModule.GetInstance(session);
            var kierownicy = module.StrukturyWniosek.CreateView().Cast<StrukturaWniosek>().Where(x => x.Domyslny).GroupBy(x => x.Kierownik)
                .Select(x => x.Key)
                .ToList();

            return kierownicy;
        }

        /// <summary>
        /// The deputy is the manager on the deputy-level row. When that row is absent or holds the
        /// default manager, the deputy is the manager at the lowest level among rows with another
        /// manager. The method returns false when no row holds a manager object other than the
        /// default one.
        /// </summary>
        public static bool KierownikJestZastepca(Pracownik pracownik, Pracownik kierownikSprawdzany)
        {
            var module = TimeTrackingModule.GetInstance(pracownik.Session);
            var strukturyWnioskow = module.StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>();
            var kierownik = strukturyWnioskow.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            var zastepca = strukturyWnioskow.FirstOrDefault(x => x.Zastepca)?.Kierownik;

            // kierownik is null when no default-manager row exists.
            if (zastepca == null || kierownik?.ID == zastepca.ID)
            {
                var listZ = strukturyWnioskow.Where(o => (object)o.Kierownik != kierownik).ToList();
                if (listZ.Count > 0)
                {
                    zastepca = strukturyWnioskow.FirstOrDefault(x => x.Poziom.Poziom == listZ.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik?.ID)?.Kierownik;
                }
                else return false;
            }

            return zastepca.ID == kierownikSprawdzany.ID;
        }
        /// <summary>
        /// Applies the same deputy rule as the overload above, reading rows through pracownik's
        /// session.
        /// </summary>
        public static bool KierownikJestZastepca(Session session, Pracownik pracownik, Pracownik kierownikSprawdzany)
        {
            var module = TimeTrackingModule.GetInstance(pracownik.Session);
            var strukturyWnioskow = module.StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>();
            var kierownik = strukturyWnioskow.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            var zastepca = strukturyWnioskow.FirstOrDefault(x => x.Zastepca)?.Kierownik;

            if (zastepca == null || kierownik?.ID == zastepca.ID)
            {
                var listZ = strukturyWnioskow.Where(o => (object)o.Kierownik != kierownik).ToList();
                if (listZ.Count > 0)
                {
                    zastepca = strukturyWnioskow.FirstOrDefault(x => x.Poziom.Poziom == listZ.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik?.ID)?.Kierownik;
                }
                else return false;
            }

            return zastepca.ID == kierownikSprawdzany.ID;
        }

        /// <summary>
        /// True when at least one row names the employee as manager.
        /// </summary>
        public static bool CzyKierownik(Pracownik pracownik)
        {
            var result = TimeTrackingModule.GetInstance(pracownik.Session).StrukturyWniosek.WgKierownik[pracownik].Cast<StrukturaWniosek>().FirstOrDefault();
            return result != null;
        }

        /// <summary>
        /// Holds one row read from the Tasks table: its ID, its WFWorkflow value and its TaskUser
        /// value.
        /// </summary>
        public struct SqlTask
        {
            public int Id { get; set; }
            public int Workflow { get; set; }
            public int TaskUser { get; set; }
        }

        /// <summary>
        /// Lists the workflow's tasks whose Progress is neither Wykonane nor Nie, using a raw query
        /// on the given connection. A task whose ID is already collected is skipped by a linear
        /// check per row, and the using block disposes the reader.
        /// </summary>
        public static SqlTask[] SqlGetTasksByWorkflow(Connection connection, WFWorkflow wf)
        {
            var sqlTasks = new List<SqlTask>();
            var query = $"SELECT ID, WFWorkflow, TaskUser FROM [Tasks] where WFWorkflow = {wf.ID} and (Progress <> {(int)WFTaskProgress.Wykonane} and Progress <> {(int)WFTaskProgress.Nie})";
            using (var data = connection.ExecuteCommand(ExecuteMode.Reader, query) as IDataReader)
            {
                while (data.Read())
                {
                    var task = new SqlTask
                    {
                        Id = data.GetInt32(0),
                        Workflow = data.GetInt32(1),
                        TaskUser = data.GetInt32(2)
                    };
                    if (sqlTasks.All(s => s.Id != task.Id))
                        sqlTasks.Add(task);
                }
            }
            return sqlTasks.ToArray();
        }

        /// <summary>
        /// Both properties read TypStruktury through its getter, so they follow the stored base
        /// value.
        /// </summary>
        public bool IsVisibilityKierownik => TypStruktury == TypStruktury.Kierownik;
        public bool IsVisibilityDzial => TypStruktury == TypStruktury.Dzial;
    }
    public class StrukturyWniosek : StrukturaWniosekTable
    {
        public StrukturyWniosek() { }
    }
}
