using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    // The checks of the time-off request for a business trip that WolnePodrozSluzb adds (their first
    // namespace, dorbenor.timetracking.Sys.Globals, is not in the project). Each reads only the row's own fields.

    /// <summary>
    /// The employee's statement must be ticked.
    /// </summary>
    public class OswiadczeniePodrozySluzbowej : RowVerifier<WolnePodrozSluzb>
    {
        public OswiadczeniePodrozySluzbowej(WolnePodrozSluzb row) : base(row) { }

        public override string Description => "Należy zaznaczyć oświadczenie.".Translate();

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
            RowCondition condition = new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            condition &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
            return !TimeTrackingModule.GetInstance(Row.Session).RejNieob.WgPracownik[Row.Pracownik][condition]
                .Any(x => x.WnisekNieobecnosc.Okres.Contains(Row.Dzien) || Row.DzienDrugiOdbioru != Date.Empty && x.WnisekNieobecnosc.Okres.Contains(Row.DzienDrugiOdbioru));
        }

        public override VerifierType Type => VerifierType.Critical;

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
    }
}
