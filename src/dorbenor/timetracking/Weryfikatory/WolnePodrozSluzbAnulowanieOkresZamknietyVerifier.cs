/*
 * Verifiers for a time-off request granted for a business trip (WolnePodrozSluzb). Each is typed
 * on that row and reported as critical. IsAccept compares only data with Row, so every check
 * reruns on any change to the row, whatever the property. Most checks compare the row's own dates
 * with today or with each other. DataRozpoczeciaZakonczeniaPodrozySluzbowej also queries the
 * employee's other trip requests, and IstniejeRejestracjaWniosekNieobecnosc queries the employee's
 * absence registrations in the same session. The first four classes return a public
 * KomunikatBledu, set inside IsValid, as their Description.
 */
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// Refuses cancelling once the first day of time off, or a given second day, is in the past.
    /// </summary>
    public class AnulowanieOkresZamknietyPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        #region Ctor

        public AnulowanieOkresZamknietyPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        #endregion

        #region Props

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        /// <summary>
        /// Description passes this through, so the text shown is whatever IsValid last stored.
        /// </summary>
        private string Komunikat()
        {
            return KomunikatBledu;
        }

        /// <summary>
        /// A C# string auto-property starts as null, so Description returns null until IsValid has
        /// run once.
        /// </summary>
        public string KomunikatBledu { get; set; }

        #endregion

        #region Methods

        protected override bool IsValid()
        {
            // The message is set before any test, so Description carries it even when the row
            // passes.
            KomunikatBledu = "Termin na złożenie i akceptację wniosku upłynął. Wniosek o anulowanie może zostać złożony przez pracownika i zaakceptowany przez kierownika lub zastępcę najpóźniej w dniu rozpoczęcia odbioru czasu wolnego za podróż służbową.".Translate();

            // Fails when the first day of time off is before today; today itself still passes.
            if (Row.Dzien < Date.Today)
                return false;

            // An empty second day is skipped; a given second day is held to the same rule as the
            // first.
            if (Row.DzienDrugiOdbioru != Date.Empty)
                if (Row.DzienDrugiOdbioru < Date.Today)
                    return false;

            return true;
        }

        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Any property and any action on this row trigger the check.
            return data == Row;
        }
    }

    /// <summary>
    /// Refuses acceptance from the trip's first day on.
    /// </summary>
    public class DataRozpoczeciaAkceptacjaPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        #region Ctor

        public DataRozpoczeciaAkceptacjaPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        #endregion

        #region Props

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        /// <summary>
        /// Written only on failure, so after a later passing run it still holds the last failure
        /// message.
        /// </summary>
        public string KomunikatBledu { get; set; }

        #endregion

        #region Methods

        protected override bool IsValid()
        {
            // Today already counts as too late: the start has to be strictly after today.
            if (Row.DzienRozpoczeciaPodrozy <= Date.Today)
            {
                KomunikatBledu = "Wniosek należy zaakceptować przed rozpoczęciem podróży służbowej.".Translate();
                return false;
            }

            return true;
        }
        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }

    /// <summary>
    /// Checks that both trip dates are given, that a non-manual request is filed before the trip
    /// starts, and that the trip does not overlap another of the employee's trip requests.
    /// </summary>
    public class DataRozpoczeciaZakonczeniaPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        #region Fields

        /// <summary>
        /// Same object as Row, kept as a separate field; StatusWniosku is read through it.
        /// </summary>
        private WolnePodrozSluzb _wniosek;

        #endregion

        public DataRozpoczeciaZakonczeniaPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { _wniosek = row; }

        #region Props

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }
        #endregion

        #region Methods


        protected override bool IsValid()
        {
            // Two empty dates get one combined message. The order of these three tests decides
            // which message the user sees.
            if (Row.DzienRozpoczeciaPodrozy == Date.Empty && Row.DzienZakonczeniaPodrozy == Date.Empty)
            {
                KomunikatBledu = "Data rozpoczęcia i zakończenia podróży służbej nie mogą być pusta".Translate();
                return false;
            }

            if (Row.DzienRozpoczeciaPodrozy == Date.Empty)
            {
                KomunikatBledu = "Data rozpoczęcia podróży służbej nie może być pusta".Translate();
                return false;
            }

            if (Row.DzienZakonczeniaPodrozy == Date.Empty)
            {
                KomunikatBledu = "Data zakończenia podróży służbej nie może być pusta".Translate();
                return false;
            }

            // Manual requests (WniosekReczny) and requests in status Zatwierdzonydlalisty skip the
            // deadline. Any other request whose trip starts today or earlier fails.
            if (!Row.WniosekReczny)
            {
                if (_wniosek.StatusWniosku != Enums.StatusWniosku.Zatwierdzonydlalisty && Row.DzienRozpoczeciaPodrozy <= Date.Today)
                {
                    KomunikatBledu = "Wniosek należy złożyć przed rozpoczęciem podróży służbowej.".Translate();
                    return false;
                }
            }

            FromTo okresPodrozy = new FromTo(Row.DzienRozpoczeciaPodrozy, Row.DzienZakonczeniaPodrozy);
            // Only trips in one of these seven statuses, joined with OR, take part in the overlap
            // test; rows in any other status are ignored.
            RowCondition statusCondition = new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Zlozony) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Anulowany) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Odrzucony) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Odrzucony_przez_program) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Rozpatrywany) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Wycofany_przez_prac) | new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Zatwierdzonydlalisty);

            // Reads the employee's trip requests in this session through the WgPracownik key,
            // filtered by the status condition.
            var podrozeSluzbowe = StaticsTimeTrackingModule.GetTimeTracking(Row.Session).WolnePodrSluzb.WgPracownik[Row.Pracownik][statusCondition];

            // The row itself is left out by ID. Any other trip whose dates intersect this one
            // fails; for example, a trip from the 3rd to the 6th and one from the 5th to the 8th
            // share two days.
            if (podrozeSluzbowe.AsQueryable().Any(x => x.ID != Row.ID && okresPodrozy.IsIntersected(new FromTo(x.DzienRozpoczeciaPodrozy, x.DzienZakonczeniaPodrozy))))
            {
                KomunikatBledu = "W wybranym terminie istnieje już podróż służbowa. Wskaż inny termin podróży służbowej.".Translate();
                return false;
            }

            return true;
        }

        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }

    /// <summary>
    /// Refuses a change more than 30 days after the trip ends.
    /// </summary>
    public class DataZmianyPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        #region Ctor

        public DataZmianyPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        #endregion

        #region Props

        public override string Description
        {
            get
            {
                return Komunikat();
            }
        }

        private string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        #endregion

        #region Methods

        protected override bool IsValid()
        {
            // The change is refused only when the end date plus 30 days falls before today, so the
            // 30th day after the end is still allowed.
            if (Row.DzienZakonczeniaPodrozy.AddDays(30) < Date.Today)
            {
                KomunikatBledu = "Termin zmiany upłynął. Wniosek można złożyć do 30 dni od zakończenia podróży służbowej.".Translate();
                return false;
            }

            return true;
        }

        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }

    // The checks of the time-off request for a business trip that WolnePodrozSluzb adds (their first
    // namespace, dorbenor.timetracking.Sys.Globals, is not in the project). Each reads only the row's own fields.

    /// <summary>
    /// The employee's statement must be ticked.
    /// </summary>
    public class OswiadczeniePodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public OswiadczeniePodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => "Należy zaznaczyć oświadczenie.".Translate();

        /// <summary>
        /// Reads the boolean Oswiadczenie straight from the row; any unticked state fails.
        /// </summary>
        protected override bool IsValid() => Row.Oswiadczenie;

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// The first day of the time off must be given.
    /// </summary>
    public class DzienPierwszyOdbiorPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public DzienPierwszyOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => Strings.Ver_Data;

        protected override bool IsValid() => Row.Dzien != Date.Empty;

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// A second day of the time off, when given, is another day than the first.
    /// </summary>
    public class DzienDrugiOdbiorPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public DzienDrugiOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => "Drugi dzień odbioru musi być innym dniem niż pierwszy dzień odbioru.".Translate();

        /// <summary>
        /// The inequality is tested only when a second day is given, so two empty days are not seen
        /// as equal.
        /// </summary>
        protected override bool IsValid() => Row.DzienDrugiOdbioru == Date.Empty || Row.DzienDrugiOdbioru != Row.Dzien;

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// With two days of time off (IsVisibilityDzienDrugiOdbioru) the second day must be given.
    /// </summary>
    public class DzienDrugiPustyOdbiorPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public DzienDrugiPustyOdbiorPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => "Należy podać drugi dzień odbioru.".Translate();

        /// <summary>
        /// With the second day hidden, any value passes, including an empty one.
        /// </summary>
        protected override bool IsValid() => !Row.IsVisibilityDzienDrugiOdbioru || Row.DzienDrugiOdbioru != Date.Empty;

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// The day of the time off lies in the employee's employment period (an empty period passes).
    /// </summary>
    public class OkresZatrudnieniaPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public OkresZatrudnieniaPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => Strings.Ver_OkresZatrudnienia;

        protected override bool IsValid()
        {
            // Only the first day Dzien is tested here; DzienDrugiOdbioru is not read.
            FromTo okres = Row.Pracownik[Row.Dzien].Etat.Okres;
            return okres == FromTo.Empty || okres.Contains(Row.Dzien);
        }

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// Half a day of time off (IsVisibilityOdGodz) needs its start hour.
    /// </summary>
    public class OdGodzOdbioruPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public OdGodzOdbioruPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => Strings.Ver_OdGodz;

        /// <summary>
        /// A start of 00:00 counts as not given, just like an empty value.
        /// </summary>
        protected override bool IsValid() => !Row.IsVisibilityOdGodz || !Time.IsEmptyOrZero(Row.OdGodz);

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// The trip must give time off: "0" days (both ends working days) is refused.
    /// </summary>
    public class IloscDniWolnychPodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public IloscDniWolnychPodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => "Podróż służbowa w tym terminie nie daje prawa do czasu wolnego.".Translate();

        /// <summary>
        /// The day count is a string, so only the exact text "0" fails; any other text, including
        /// an empty one, passes.
        /// </summary>
        protected override bool IsValid() => Row.IloscDniOdbioruPodrozySluzbowej != "0";

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }

    /// <summary>
    /// No absence request of the employee (other than cancelled or deleted) covers a day of the time off.
    /// </summary>
    public class IstniejeRejestracjaWniosekNieobecnosc : RowVerifier<WolnePodrozSluzb>
    {
        public IstniejeRejestracjaWniosekNieobecnosc(WolnePodrozSluzb row) : base(row) { }

        public override string Description => Strings.Ver_JestnieobecnoscVerifier;

        protected override bool IsValid()
        {
            // The two NotEqual conditions are joined with AND, so a registration counts unless its
            // status is one of these two.
            RowCondition condition = new FieldCondition.NotEqual("StatusWniosku", Enums.StatusWniosku.Anulowany);
            condition &= new FieldCondition.NotEqual("StatusWniosku", Enums.StatusWniosku.Wykasowany);
            // Registrations without a linked absence request are ignored, and the second day is
            // tested only when given. For example, an absence covering the 10th to the 12th with
            // time off on the 11th makes the request fail.
            return !TimeTrackingModule.GetInstance(Row.Session).RejNieob.WgPracownik[Row.Pracownik][condition]
                .Any(x => x.WnisekNieobecnosc != null && (x.WnisekNieobecnosc.Okres.Contains(Row.Dzien) || Row.DzienDrugiOdbioru != Date.Empty && x.WnisekNieobecnosc.Okres.Contains(Row.DzienDrugiOdbioru)));
        }

        public override VerifierType Type => VerifierType.Critical;

        /// <summary>
        /// As in the other trip verifiers, the check is accepted for any change on this row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }
}
