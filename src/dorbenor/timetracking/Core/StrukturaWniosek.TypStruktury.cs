using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// The structure queries limited to one kind of structure (TypStruktury of the entries). Entries without a level
    /// (structures that have no levels, e.g. SDC) count as default-level entries.
    /// </summary>
    public partial class StrukturaWniosek
    {
        static IEnumerable<StrukturaWniosek> WgTypu(IEnumerable<StrukturaWniosek> struktury, TypStruktury typ)
        {
            return struktury.Where(x => x.TypStruktury == typ);
        }

        bool DomyslnyWTypie => Poziom == null || Domyslny;

        /// <summary>The default manager of the employee in the structure of the kind; the first entry of that kind when none is at the default level.</summary>
        public static Pracownik DomyslnyKierownik(Pracownik pracownik, TypStruktury typ)
        {
            var struktury = WgTypu(TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>(), typ).ToList();
            var result = struktury.FirstOrDefault(x => x.DomyslnyWTypie) ?? struktury.OrderBy(x => x.Poziom?.Poziom ?? 0).FirstOrDefault();
            return result?.Kierownik;
        }

        /// <summary>
        /// The managers who accept the employee's requests in the structure of the kind (levels flagged Akceptacja):
        /// the default manager first, then the deputy, then the others by level; never the employee.
        /// </summary>
        public static List<Pracownik> KierownicyAkceptacja(Pracownik pracownik, TypStruktury typ)
        {
            var struktury = WgTypu(TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownik[pracownik].Cast<StrukturaWniosek>(), typ)
                .Where(x => x.Kierownik != null && (x.Poziom == null || x.Poziom.Akceptacja))
                .OrderBy(x => x.DomyslnyWTypie ? 0 : x.Zastepca ? 1 : 2)
                .ThenBy(x => x.Poziom?.Poziom ?? 0);
            return struktury.Select(x => x.Kierownik).Where(x => x.ID != pracownik.ID).Distinct().ToList();
        }

        /// <summary>The employees whose default manager or deputy the manager is, in the structure of the kind.</summary>
        public static List<Pracownik> GetPodwładniKier(Pracownik kierownik, TypStruktury typ)
        {
            var struktury = WgTypu(TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>(), typ)
                .Where(x => x.DomyslnyWTypie || KierownikJestZastepca(x.Pracownik, kierownik));
            return struktury.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).Distinct().ToList();
        }

        /// <summary>The employees whose schedules the manager plans (levels flagged Grafik), in the structure of the kind.</summary>
        public static List<Pracownik> GetPodwładniKierGrafik(Pracownik kierownik, TypStruktury typ)
        {
            if (kierownik == null)
                return new List<Pracownik>();
            var struktury = WgTypu(TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>(), typ)
                .Where(x => x.Poziom == null || x.Poziom.Grafik);
            return struktury.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).Distinct().ToList();
        }

        /// <summary>The employees whose schedules the manager publishes (levels flagged PublikacjaGrafik), in the structure of the kind.</summary>
        public static List<Pracownik> GetPodwładniKierPublikacja(Pracownik kierownik, TypStruktury typ)
        {
            var struktury = WgTypu(TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>(), typ)
                .Where(x => x.Poziom == null || x.Poziom.PublikacjaGrafik);
            return struktury.Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).Distinct().ToList();
        }

        /// <summary>True when the employee is a manager of someone in the structure of the kind.</summary>
        public static bool CzyKierownik(Pracownik pracownik, TypStruktury typ)
        {
            return WgTypu(TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgKierownik[pracownik].Cast<StrukturaWniosek>(), typ).Any();
        }

        /// <summary>The employees the manager manages in the structure of the kind, as a view of employees.</summary>
        public static Soneta.Kalend.View<Pracownik> GetPodwładni(Pracownik kierownik, TypStruktury typ)
        {
            var pracownicy = WgTypu(TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownik[kierownik].Cast<StrukturaWniosek>(), typ)
                .Select(x => x.Pracownik)
                .Where(x => x != null && x.ID != kierownik.ID)
                .Distinct()
                .ToList();
            return new Soneta.Kalend.View<Pracownik>(kierownik.Session, pracownicy);
        }

        /// <summary>The default managers of the structure of the kind, each once.</summary>
        public static List<Pracownik> ListaKierownikow(Session session, TypStruktury typ)
        {
            return WgTypu(TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.Cast<StrukturaWniosek>(), typ)
                .Where(x => x.DomyslnyWTypie && x.Kierownik != null)
                .Select(x => x.Kierownik)
                .Distinct()
                .ToList();
        }
    }
}
