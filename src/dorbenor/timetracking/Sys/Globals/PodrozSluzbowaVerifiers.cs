using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System.Linq;

namespace dorbenor.timetracking.Sys.Globals
{
    /// <summary>
    /// Common part of the checks of a time-off request for a business trip (WolnePodrozSluzb): a
    /// critical verifier on the request row whose message is set by IsValid.
    /// </summary>
    public abstract class PodrozSluzbowaVerifierBase : RowVerifier<WolnePodrozSluzb>
    {
        protected PodrozSluzbowaVerifierBase(WolnePodrozSluzb row) : base(row) { }

        public override string Description => KomunikatBledu;

        public string KomunikatBledu { get; set; }

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }

        protected bool Blad(string komunikat)
        {
            KomunikatBledu = komunikat.Translate();
            return false;
        }
    }

    /// <summary>
    /// The employee must confirm the declaration of the definition.
    /// </summary>
    public class OswiadczeniePodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public OswiadczeniePodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            return Row.Oswiadczenie || Blad("Należy potwierdzić oświadczenie dotyczące podróży służbowej.");
        }
    }

    /// <summary>
    /// The first day off is set, comes after the trip and not later than 30 days after its end.
    /// </summary>
    public class DzienPierwszyOdbiorPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public DzienPierwszyOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.Dzien == Date.Empty)
                return Blad("Dzień odbioru czasu wolnego nie może być pusty.");
            if (Row.DzienZakonczeniaPodrozy != Date.Empty && Row.Dzien <= Row.DzienZakonczeniaPodrozy)
                return Blad("Dzień odbioru czasu wolnego musi przypadać po zakończeniu podróży służbowej.");
            if (Row.MaksDzienOdbioru != Date.Empty && Row.Dzien > Row.MaksDzienOdbioru)
                return Blad("Czas wolny za podróż służbową należy odebrać w ciągu 30 dni od jej zakończenia.");
            return true;
        }
    }

    /// <summary>
    /// A second day off, when given, comes after the trip, within 30 days of its end, and differs from the first.
    /// </summary>
    public class DzienDrugiOdbiorPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public DzienDrugiOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.DzienDrugiOdbioru == Date.Empty)
                return true;
            if (Row.DzienDrugiOdbioru == Row.Dzien)
                return Blad("Drugi dzień odbioru musi być inny niż pierwszy dzień odbioru.");
            if (Row.DzienZakonczeniaPodrozy != Date.Empty && Row.DzienDrugiOdbioru <= Row.DzienZakonczeniaPodrozy)
                return Blad("Drugi dzień odbioru musi przypadać po zakończeniu podróży służbowej.");
            if (Row.MaksDzienOdbioru != Date.Empty && Row.DzienDrugiOdbioru > Row.MaksDzienOdbioru)
                return Blad("Czas wolny za podróż służbową należy odebrać w ciągu 30 dni od jej zakończenia.");
            return true;
        }
    }

    /// <summary>
    /// A second day off may be given only when the trip earns two days (IloscDniOdbioruPodrozySluzbowej "2").
    /// </summary>
    public class DzienDrugiPustyOdbiorPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public DzienDrugiPustyOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.DzienDrugiOdbioru == Date.Empty || Row.IsVisibilityDzienDrugiOdbioru)
                return true;
            return Blad("Za tę podróż służbową przysługuje jeden dzień odbioru: drugi dzień odbioru musi być pusty.");
        }
    }

    /// <summary>
    /// The employee is employed on the days of the trip and on the days off.
    /// </summary>
    public class OkresZatrudnieniaPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public OkresZatrudnieniaPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.Pracownik == null)
                return true;
            var dni = new[] { Row.DzienRozpoczeciaPodrozy, Row.DzienZakonczeniaPodrozy, Row.Dzien, Row.DzienDrugiOdbioru };
            foreach (var dzien in dni.Where(x => x != Date.Empty))
            {
                var etat = Row.Pracownik[dzien]?.Etat;
                if (etat == null || !etat.Okres.Contains(dzien))
                    return Blad("Pracownik nie jest zatrudniony w dniu " + dzien + ".");
            }
            return true;
        }
    }

    /// <summary>
    /// Half a day off (IloscDniOdbioruPodrozySluzbowej "0,5") needs its start hour.
    /// </summary>
    public class OdGodzOdbioruPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public OdGodzOdbioruPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (!Row.IsVisibilityOdGodz)
                return true;
            return Row.OdGodz != Time.Empty || Blad("Należy podać godzinę rozpoczęcia odbioru czasu wolnego.");
        }
    }

    /// <summary>
    /// The trip must earn time off: it starts or ends on a day that is not a working day.
    /// </summary>
    public class IloscDniWolnychPodrozySluzbowej : PodrozSluzbowaVerifierBase
    {
        public IloscDniWolnychPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            return Row.IloscDniOdbioruPodrozySluzbowej != "0"
                || Blad("Za podróż służbową w dniach pracy nie przysługuje czas wolny.");
        }
    }

    /// <summary>
    /// No active absence request (RejestracjaNieobecnosci) of the employee covers a day off.
    /// </summary>
    public class IstniejeRejestracjaWniosekNieobecnosc : PodrozSluzbowaVerifierBase
    {
        public IstniejeRejestracjaWniosekNieobecnosc(WolnePodrozSluzb row) : base(row) { }

        protected override bool IsValid()
        {
            if (Row.Pracownik == null)
                return true;
            var dni = new[] { Row.Dzien, Row.DzienDrugiOdbioru }.Where(x => x != Date.Empty).ToArray();
            var kolizja = TimeTrackingModule.GetInstance(Row.Session).RejNieob.WgPracownik[Row.Pracownik]
                .Where(x => x.StatusWniosku != StatusWniosku.Odrzucony && x.StatusWniosku != StatusWniosku.Anulowany
                            && x.WnisekNieobecnosc != null && dni.Any(d => x.WnisekNieobecnosc.Okres.Contains(d)))
                .FirstOrDefault();
            return kolizja == null || Blad("W dniu odbioru czasu wolnego istnieje wniosek o nieobecność " + kolizja.Numer.NumerPelny + ".");
        }
    }
}
