/*
 * Picks employees who are on the task's sick-leave definition on a reference day, whose run of
 * sick leave exceeds 30 days and whose latest absence ends exactly five days after that day.
 * GetProcessObjectList finds the absences covering Dzien and passes them to
 * GetPracownicyZwolenienie. That method walks each employee's sick leaves from the 12 months up to
 * Dzien, newest first, and joins them into one chain while only non-working days separate them.
 * The walk stops at an absence already marked in the extension module as second-notified. Each
 * selected employee becomes a SickLeaveSecendNotification, and CreateElem wraps it in the element
 * that processes it.
 */
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using dorbenor.timetracking.Core;
using Soneta.Kalend;
using dorbenor.timetracking.Helper;
using dorbenor.kalendext.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskSickLeaveSecendNotificationProcess : AutoTaskProcessBase
    {
        public AutoTaskSickLeaveSecendNotificationProcess(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session) { }
        /// <summary>
        /// Rows listed by this class are SickLeaveSecendNotification objects built by
        /// GetPracownicyZwolenienie, so the cast holds for them.
        /// </summary>
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemSickLeaveSecendNotificationProcess<SickLeaveSecendNotification, Row>(AutoTaskLog, (SickLeaveSecendNotification)row, Miesiac, session);
        }

        /// <summary>
        /// Reference day for every date test in this class. It is looked up again on each read
        /// rather than cached.
        /// </summary>
        public Date Dzien
        {
            get
            {
                // The feature is read only after its definition is found, so a database without
                // DzienSLSN falls back to today.
                if (Session.GetBusiness().FeatureDefs.WgRuntimeInfoProject.Any(x => x.Name == "DzienSLSN" && x.TableName == "CfgNodes"))
                {
                    Date date = Session.GetBusiness().CfgNodes.Root.Features.GetDate("DzienSLSN");
                    // An unset feature comes back as Date.Empty, which also falls back to today.
                    if (date != Date.Empty)
                    {
                        return date;
                    }
                    return Date.Today;
                }
                else
                {
                    return Date.Today;
                }
            }
        }
        protected override void GetProcessObjectList()
        {
            // The list is replaced on each call, so the early return below leaves it empty instead
            // of holding rows from an earlier run.
            ProcessObjectList = new List<IRow>();

            var defZwolnienia = AutoTask.DefZwolnieniChorobowe;

            if (defZwolnienia == null)
                return;

            // Only absences whose period contains Dzien are taken, so every employee passed on is
            // on sick leave that day.
            var filter = RowCondition.Contains("Nieobecnosc.Okres", Dzien);

            SubTable<NieobecnośćIdx> nieobecnosci = Session.GetKalend().NieobecnosciIdx.WgDefinicja[defZwolnienia][filter];

            var pracZwol = GetPracownicyZwolenienie(nieobecnosci.ToList());
            foreach (var prac in pracZwol)
            {

                ProcessObjectList.Add(prac);
            }
        }

        /// <summary>
        /// Builds notification rows from absences that cover Dzien, skipping any absence already
        /// flagged DrugaNotyfikacjaZwolnienie. For the rest, it measures the current run of sick
        /// leave of this definition over the 12 months up to Dzien.
        /// </summary>
        public List<SickLeaveSecendNotification> GetPracownicyZwolenienie(List<NieobecnośćIdx> nieobecnosci)
        {

            var syncableList = new List<SickLeaveSecendNotification>();

            var defZwolnienia = AutoTask.DefZwolnieniChorobowe;

            if (defZwolnienia == null)
                return syncableList;
            foreach (var nieobecnosc in nieobecnosci)
            {
                KalendExtModule kalendExt = KalendExtModule.GetInstance(Session);

                // A missing extension row counts as not yet notified.
                if(kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc]==null||!kalendExt.NieobecnosciExt.WgHost[nieobecnosc.Nieobecnosc].DrugaNotyfikacjaZwolnienie)
                {
                    SickLeaveSecendNotification syncPracownik = new SickLeaveSecendNotification();
                    syncPracownik.Pracownik = nieobecnosc.Pracownik;
                    syncPracownik.Kierownik = KierownikHelper.GetKierownik(nieobecnosc.Pracownik);
                    Date dataPoprzedniejNieobecnosci = Date.Empty;
                    // The window ends at Dzien; absences that only partly overlap it are taken as
                    // well.
                    var columnFilter = RowCondition.IsIntersected("Nieobecnosc.Okres", new FromTo(Dzien.AddMonths(-12), Dzien));

                    columnFilter &= new FieldCondition.Equal("Definicja", defZwolnienia);

                    SubTable<NieobecnośćIdx> nieobecnościIdxTable = Session.GetKalend().NieobecnosciIdx.WgPracownik[nieobecnosc.Pracownik][columnFilter];
                    syncPracownik.ListaNieobecnosci = new List<Nieobecnosc>();
                    // Set when a working day lies between the flagged absence and the row GetNext
                    // returns after it.
                    bool wDniPracujacym = false;
                    // Set when the walk reaches an absence already flagged as second-notified; it
                    // changes which selection rule applies at the end.
                    bool drugaNotyfikacja = false;
                    // Walks newest first. dataPoprzedniejNieobecnosci holds the start of the chain built so far, so
                    // each older absence is judged against the one just after it.
                    foreach (var nieobPracownika in nieobecnościIdxTable.OrderByDescending(x => x.Okres.From))
                    {
                        // A flagged absence ends the walk: neither it nor anything older is
                        // counted.
                        if (kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc] != null && kalendExt.NieobecnosciExt.WgHost[nieobPracownika.Nieobecnosc].DrugaNotyfikacjaZwolnienie)
                        {
                            drugaNotyfikacja = true;
                            // GetNext follows the sub-table's own order, not the descending order
                            // of this loop.
                            var next = nieobecnościIdxTable.GetNext(nieobPracownika);
                            if (next != null)
                            {
                                // With To on 10 March, adjacency means next starts on 11 March;
                                // any other start leaves days between to inspect.
                                if (nieobPracownika.Okres.To != next.Okres.From - 1)
                                {
                                    FromTo diff = new FromTo(nieobPracownika.Okres.To + 1, next.Okres.From - 1);
                                    KalkulatorPracy kalkulatoNext = new KalkulatorPracy(nieobecnosc.Pracownik);
                                    kalkulatoNext.LoadOkres(diff);
                                    foreach (var wDniu in diff)
                                    {

                                        // One working day in the gap is enough.
                                        if (kalkulatoNext[wDniu].Definicja.Typ == TypDnia.Pracy)
                                        {
                                            wDniPracujacym = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                        syncPracownik.ListaNieobecnosci.Add(nieobPracownika.Nieobecnosc);
                        // The absence covering Dzien starts the chain: Dni counts only from its
                        // start up to Dzien, while DniWszystkie takes its whole length.
                        if (nieobPracownika.Okres.Contains(Dzien))
                        {
                            syncPracownik.Dni += new FromTo(nieobPracownika.Okres.From, Dzien).Days;
                            syncPracownik.DniWszystkie += nieobPracownika.Okres.Days;
                            dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                        }
                        else if (nieobPracownika.Okres.To.AddDays(1) == dataPoprzedniejNieobecnosci)
                        {
                            // It ends the day before the chain's start, so it joins with no gap
                            // and counts in full.
                            syncPracownik.Dni += nieobPracownika.Okres.Days;
                            syncPracownik.DniWszystkie += nieobPracownika.Okres.Days;
                            dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                        }
                        else
                        {
                            // Days strictly between this absence and the chain's start: an absence
                            // ending 7 March and a chain starting 10 March give 8 to 9 March.
                            FromTo diff = new FromTo(nieobPracownika.Okres.To + 1, dataPoprzedniejNieobecnosci - 1);
                            int iloscDniWolnych = 0;
                            if (SprawdzJestPraca(nieobPracownika.Pracownik, nieobPracownika.Nieobecnosc, diff, ref iloscDniWolnych))
                            {
                                break;
                            }
                            // The gap days were all non-working, so both totals include them: with
                            // 8 and 9 March free, 2 is added on top of the absence's own days.
                            syncPracownik.Dni += iloscDniWolnych;
                            syncPracownik.Dni += nieobPracownika.Okres.Days;
                            syncPracownik.DniWszystkie += nieobPracownika.Okres.Days;
                            syncPracownik.DniWszystkie += iloscDniWolnych;
                            dataPoprzedniejNieobecnosci = nieobPracownika.Okres.From;
                        }

                    }
                    // The chain member that ends latest; with nothing counted there is no
                    // candidate.
                    var ostatnia = syncPracownik.ListaNieobecnosci.OrderBy(x => x.Okres.To).LastOrDefault();
                    if (ostatnia != null)
                    {
                        // Dzien on 1 June needs a last absence ending on 6 June. After a flagged
                        // absence, a working day must also separate it from the row after it.
                        if (drugaNotyfikacja && wDniPracujacym && syncPracownik.DniWszystkie > 30 && ostatnia.Okres.To == Dzien.AddDays(5))
                        {
                            syncableList.Add(syncPracownik);
                        }
                        // With no flagged absence, only the length above 30 and the five-day end
                        // matter. The two conditions exclude each other, so each absence adds at
                        // most one row.
                        if (!drugaNotyfikacja && syncPracownik.DniWszystkie > 30 && ostatnia.Okres.To == Dzien.AddDays(5))
                        {
                            syncableList.Add(syncPracownik);
                        }
                    }
                }
            }

            return syncableList;
        }
        /// <summary>
        /// Reports whether okres holds a working day, per the employee's work calendar, outside the
        /// absence's own period. Free days seen before that are counted into iloscDniWolnych.
        /// </summary>
        private bool SprawdzJestPraca(Pracownik pracownik, Nieobecnosc nieobPracownika, FromTo okres, ref int iloscDniWolnych)
        {
            KalkulatorPracy kalkulatorPracy = new KalkulatorPracy(pracownik);
            // The calendar is loaded for the whole range once, before the per-day lookups.
            kalkulatorPracy.LoadOkres(okres);
            foreach (Date tempDate in okres)
            {

                if (!nieobPracownika.Okres.Contains(tempDate))
                {
                    if (kalkulatorPracy[tempDate].Definicja.Typ != TypDnia.Pracy)
                    {
                        iloscDniWolnych++;
                    }
                    else
                    {
                        // Stops at the first working day; the caller then ends the chain without
                        // using the count.
                        return true;
                    }
                }
            }
            // Every date outside the absence was free, so the gap can be bridged.
            return false;
        }
        public override string ToString()
        {
            return "automatyczne pierwsze powiadomienie zwolnienie chorobowe ";
        }
    }
    /// <summary>
    /// In-memory row carrying one selected employee and the measured sick-leave run to the
    /// processing element. Its IRow getters are never set, so they return default values.
    /// </summary>
    public class SickLeaveSecendNotification : IRow
    {
        public Pracownik Pracownik { get; set; }

        public Pracownik Kierownik { get; set; }

        public Pracownik HRBP { get; set; }

        public List<Nieobecnosc> ListaNieobecnosci { get; set; }

        /// <summary>
        /// Chain days counted up to Dzien, plus bridged non-working gap days.
        /// </summary>
        public int Dni { get; set; }

        /// <summary>
        /// Full length of every chain absence plus bridged gap days; this total is compared with
        /// 30.
        /// </summary>
        public int DniWszystkie { get; set; }

        public Table Table { get; }

        public Row Root { get; }

        public IRow Parent { get; }

        public RowState State { get; }

        public string Prefix { get; }

        public bool IsLive { get; }

        public int ID { get; }

        public Soneta.Business.App.TableInfo TableInfo { get; }

        public FeatureCollection Features { get; }

        public Session Session { get; }

        public bool IsReadOnly()
        {
            return false;
        }
        public VerifiersException GetVerifiers(bool withWarnings)
        {
            return new VerifiersException(null);
        }

    }
}
