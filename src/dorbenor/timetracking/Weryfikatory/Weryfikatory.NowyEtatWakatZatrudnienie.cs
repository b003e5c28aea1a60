/*
 * Enova-style validation rules for the HR form rows NowyEtat and NowyWakat, for the employment
 * requests reached through IWniosekHrZatrudnienie, and for ZatrudnienieWewn, ZatrudnienieZewn and
 * ZmianaZatrudnien. Each class wraps one row, passing the row (and, for ColVerifier subclasses, a
 * property name) to its base, and answers through IsValid, Description and Type. Verifiers with a
 * variable message store it in Komunikat or ErrorDescription inside IsValid, so Description has
 * text only after IsValid has returned false. Rate checks read statutory minimums from PlaceModule
 * configuration for the session, and cost-split checks look codes up in the "Podzielnik"
 * dictionary of KsiegaModule. StawkaZatrudnienieVerifier reports a Warning; every other class here
 * reports an Error.
 */
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Tools;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    /// <summary>
    /// Requires the NowyEtat rate to be in PLN; an empty Currency passes, so the field may stay
    /// unset.
    /// </summary>
    public class WalutaStawkaNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public WalutaStawkaNowyEtatVerifier(NowyEtat row) : base(row, nameof(NowyEtat.Stawka)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.Stawka == Currency.Empty)
            {
                return true;
            }
            // The symbol comparison is ordinal and exact, so any symbol other than "PLN" fails.
            return Row.Stawka.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Makes ZaPracownika mandatory, but only while the CzyZaPracownika flag is set.
    /// </summary>
    public class ZaPracownikaNowyEtatVerifier : ColVerifier<NowyEtat>
    {
        public ZaPracownikaNowyEtatVerifier(NowyEtat row) : base(row, nameof(row.ZaPracownika)) { }
        public override string Description => String.Format(Strings.Ver_ZaPracownik);
        protected override bool IsValid() => !Row.CzyZaPracownika || Row.ZaPracownika != null;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Fails when the bonus range is inverted, e.g. PremiaOd 500 and PremiaDo 300; equal bounds
    /// pass.
    /// </summary>
    public class PremiaDoNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public PremiaDoNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.PremiaDo)) { }
        /// <summary>
        /// Returns the text that IsValid stored, which is null until a failing call sets it and
        /// keeps its last value afterwards.
        /// </summary>
        public override string Description => GetKomuikat();

        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;

        protected override bool IsValid()
        {
            if (Row.PremiaOd <= Row.PremiaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_PremiaOd;
            return false;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Applies the same bonus-range comparison as PremiaDoNowyWakatVerifier, but the name passed to
    /// the base is PremiaOd.
    /// </summary>
    public class PremiaOdNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public PremiaOdNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.PremiaOd)) { }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (Row.PremiaOd <= Row.PremiaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_PremiaOd;
            return false;

        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// The name given to the base is RodzajUmowyNW, while the test reads RodzajUmowy and fails only
    /// when it equals 99.
    /// </summary>
    public class RodzajUmowyNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public RodzajUmowyNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.RodzajUmowyNW)) { }
        public override string Description => String.Format(Strings.Ver_RodzajUmowy);
        protected override bool IsValid() => Row.RodzajUmowy != 99;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Validates the hourly range of a vacancy, and only when GodzinowaStawka is set. The checks
    /// run in a fixed order and the first failure chooses the message: first both bounds must be
    /// positive, then the lower bound must reach the statutory minimum, then it must not exceed the
    /// upper bound.
    /// </summary>
    public class StawkaGodzDoNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public StawkaGodzDoNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.StawkaGodzinowaDo)) { }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (!Row.GodzinowaStawka)
            {
                return true;
            }
            if (Row.StawkaGodzinowaOd <= 0 || Row.StawkaGodzinowaDo <= 0)
            {
                Komunikat = Strings.Ver_StawkiGodznowe;
                return false;
            }
            // Falls back to today when no employment start date is given, so the minimum in force
            // on that day is used.
            Date od = Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : Row.OkresZatrudnieniaOd;
            // The indexer returns the minimum hourly rate in force on od, and FindDateFrom returns
            // the date from which that entry applies; both values go into the message.
            decimal stawka = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa[od];
            Date data = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(od);
            // Only the lower bound is tested against the minimum. For example, with a minimum of
            // 30 and bounds 28 to 40, the message names 30.
            if (Row.StawkaGodzinowaOd.Value < stawka)
            {
                Komunikat = String.Format(Strings.Ver_StawkaGodzinowamMIN, data, stawka);
                return false;
            }
            // With bounds 35 to 32 the minimum check passes, and the test fails here with the
            // range message.
            if (Row.StawkaGodzinowaOd <= Row.StawkaGodzinowaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_StawkaGodzinowamOd;
            return false;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Repeats the hourly-range checks of StawkaGodzDoNowyWakatVerifier in the same order, but the
    /// name passed to the base is StawkaGodzinowaOd.
    /// </summary>
    public class StawkaGodzOdNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public StawkaGodzOdNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.StawkaGodzinowaOd)) { }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (!Row.GodzinowaStawka)
            {
                return true;
            }
            if (Row.StawkaGodzinowaOd <= 0 || Row.StawkaGodzinowaDo <= 0)
            {
                Komunikat = Strings.Ver_StawkiGodznowe;
                return false;
            }
            Date od = Row.OkresZatrudnieniaOd == Date.Empty ? Date.Today : Row.OkresZatrudnieniaOd;
            decimal stawka = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa[od];
            Date data = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(od);
            if (Row.StawkaGodzinowaOd.Value < stawka)
            {
                Komunikat = String.Format(Strings.Ver_StawkaGodzinowamMIN, data, stawka);
                return false;
            }
            if (Row.StawkaGodzinowaOd <= Row.StawkaGodzinowaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_StawkaGodzinowamOd;
            return false;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// A Wakat reference is required only when WakatBudzet is true; otherwise the row passes
    /// whatever Wakat holds.
    /// </summary>
    public class WakatNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public WakatNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.Wakat)) { }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (!Row.WakatBudzet || Row.Wakat != null)
            {
                return true;
            }
            Komunikat = Strings.Ver_Wakat;
            return false;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Each of these currency verifiers treats an empty amount as valid and otherwise accepts only
    /// the symbol "PLN"; they differ only in the amount they read.
    /// </summary>
    public class WalutaPremiaDoNowyWakatVerifier : RowVerifier<NowyWakat>
    {
        public WalutaPremiaDoNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.PremiaDo)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.PremiaDo == Currency.Empty)
            {
                return true;
            }
            return Row.PremiaDo.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    public class WalutaPremiaOdNowyWakatVerifier : RowVerifier<NowyWakat>
    {
        public WalutaPremiaOdNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.PremiaOd)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.PremiaOd == Currency.Empty)
            {
                return true;
            }
            return Row.PremiaOd.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    public class WalutaStawkaGodzinowaDoNowyWakatVerifier : RowVerifier<NowyWakat>
    {
        public WalutaStawkaGodzinowaDoNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.StawkaGodzinowaDo)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.StawkaGodzinowaDo == Currency.Empty)
            {
                return true;
            }
            return Row.StawkaGodzinowaDo.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    public class WalutaStawkaGodzinowaOdNowyWakatVerifier : RowVerifier<NowyWakat>
    {
        public WalutaStawkaGodzinowaOdNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.StawkaGodzinowaOd)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.StawkaGodzinowaOd == Currency.Empty)
            {
                return true;
            }
            return Row.StawkaGodzinowaOd.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    public class WalutaStawkaNowyWakatVerifier : RowVerifier<NowyWakat>
    {
        public WalutaStawkaNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.Stawka)) { }
        public override string Description => Strings.Ver_Waluta;
        protected override bool IsValid()
        {
            if (Row.Stawka == Currency.Empty)
            {
                return true;
            }
            return Row.Stawka.Symbol == "PLN";
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// ZaPracownika is required only for rows whose Typ is WakatTyp.Wakat; other types pass even
    /// when it is null.
    /// </summary>
    public class ZaPracownikaNowyWakatVerifier : ColVerifier<NowyWakat>
    {
        public ZaPracownikaNowyWakatVerifier(NowyWakat row) : base(row, nameof(row.ZaPracownika))
        {
        }

        public override string Description => String.Format(Strings.Ver_ZaPracownik);
        protected override bool IsValid() => Row.Typ != WakatTyp.Wakat || Row.ZaPracownika != null;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Fails only when RodzajZatrudnienia is exactly the string "Brak" and returns a fixed literal
    /// message.
    /// </summary>
    public class BrakEtatUmowaVerifier : RowVerifier<IWniosekHrZatrudnienie>
    {
        public BrakEtatUmowaVerifier(IWniosekHrZatrudnienie row) : base(row)
        {
        }
        public override string Description => "Brak etatu i umowy!!!";
        protected override bool IsValid() => Row.RodzajZatrudnienia != "Brak";
        public override VerifierType Type => VerifierType.Error;
    }

    /// <summary>
    /// Passes as soon as at least one cost-split line exists, whatever the lines contain;
    /// PodzielnikiZatrudnienieWewnVerifier then checks their content.
    /// </summary>
    public class BrakPodzielnikowZatrudnienieWewnVerifier : RowVerifier<ZatrudnienieWewn>
    {
        public BrakPodzielnikowZatrudnienieWewnVerifier(ZatrudnienieWewn row) : base(row)
        {
        }
        public override string Description => Strings.Ver_BrakPodzielnikow;
        protected override bool IsValid() => Row.PodzelnikZatWewn.Count != 0;
        public override VerifierType Type => VerifierType.Error;
    }
    public class BrakPodzielnikowZatrudnienieZewnVerifier : RowVerifier<ZatrudnienieZewn>
    {
        public BrakPodzielnikowZatrudnienieZewnVerifier(ZatrudnienieZewn row) : base(row)
        {
        }
        public override string Description => Strings.Ver_BrakPodzielnikow;
        protected override bool IsValid() => Row.PodzelnikZatZewn.Count != 0;
        public override VerifierType Type => VerifierType.Error;
    }
    public class BrakPodzielnikowZmianaZatrudnienVerifier : RowVerifier<ZmianaZatrudnien>
    {
        public BrakPodzielnikowZmianaZatrudnienVerifier(ZmianaZatrudnien row) : base(row)
        {
        }
        public override string Description => Strings.Ver_BrakPodzielnikow;
        protected override bool IsValid() => Row.PodzielnikZmZat.Count != 0;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Runs only when CzyAktualizacja is set, and then requires a non-empty DataAktuazliacji that
    /// lies strictly before the end of OkresZatrudnienia.
    /// </summary>
    public class DataAktualizacjiZmianaZatrudnienVerifier : RowVerifier<ZmianaZatrudnien>
    {
        public DataAktualizacjiZmianaZatrudnienVerifier(ZmianaZatrudnien row) : base(row)
        {
        }
        public string ErrorDescription { get; set; }
        public override string Description => ErrorDescription;
        protected override bool IsValid()
        {
            if (Row.CzyAktualizacja)
            {
                Date data = Row.DataAktuazliacji;
                if (data == Date.Empty)
                {
                    ErrorDescription = CoreTools.Translate("Data wprowadzona w polu 'Data aktualizacji' nie może być pusta");
                    return false;
                }

                // The comparison is >=, so an update date equal to the contract end date also
                // fails.
                if (data >= Row.OkresZatrudnienia.To)
                {
                    ErrorDescription = CoreTools.Translate("Data wprowadzona w polu 'Data aktualizacji' nie może być późniejsza niż data końca umowy.");
                    return false;
                }
            }
            return true;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Checks that every cost-split line resolves to an existing "Podzielnik" dictionary element
    /// and stops at the first line that does not. A row with no lines passes, and
    /// BrakPodzielnikowZatrudnienieWewnVerifier covers that case.
    /// </summary>
    public class PodzielnikiZatrudnienieWewnVerifier : RowVerifier<ZatrudnienieWewn>
    {
        public PodzielnikiZatrudnienieWewnVerifier(ZatrudnienieWewn row) : base(row)
        {
        }
        protected override bool IsValid()
        {
            // KsiegaModule is resolved once, while the dictionary list is fetched again for each
            // line inside the loop.
            var ksiega = KsiegaModule.GetInstance(Row);
            foreach (var item in Row.PodzelnikZatWewn)
            {
                // A line without Salon, Kategoria or Podkategoria fails here before any lookup,
                // and this return leaves ErrorDescription unchanged.
                if (item.Salon == null || item.Kategoria == null || item.Podkategoria == null)
                {
                    return false;
                }

                // The part before the first ';' is the salon id; a value without ';' is used
                // whole. For example, Salon "12;X" with subcategory symbol "ABC" gives "12-ABC".
                string? salonId = item.Salon.Split(';')[0];
                string? symbolPodkategorii = item.Podkategoria.Symbol;
                string symbolPodzielnika = salonId + "-" + symbolPodkategorii;

                // The element is matched by exact Symbol among those that are ElemSlownika
                // instances, and null means the code is unknown.
                ElemSlownika isCodeValid = ksiega.ElemSlownikow.GetElementySlownika("Podzielnik")
                                             .OfType<ElemSlownika>()
                                             .FirstOrDefault(el => el.Symbol == symbolPodzielnika);


                if (isCodeValid == null)
                {
                    // The third argument is the second ';' segment of the row's own Salon, not the
                    // line's, or an empty string if there is none.
                    ErrorDescription = String.Format(Strings.Ver_Podzielniki, symbolPodzielnika, item.Podkategoria.Nazwa, Row.Salon.Split(';').Length > 1 ? Row.Salon.Split(';')[1] : "");
                    return false;
                }
            }
            return true;
        }
        public string ErrorDescription { get; set; }
        public override string Description => ErrorDescription;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Applies the same per-line code check as PodzielnikiZatrudnienieWewnVerifier to the lines in
    /// PodzelnikZatZewn.
    /// </summary>
    public class PodzielnikiZatrudnienieZewnVerifier : RowVerifier<ZatrudnienieZewn>
    {
        public PodzielnikiZatrudnienieZewnVerifier(ZatrudnienieZewn row) : base(row)
        {
        }
        protected override bool IsValid()
        {
            var ksiega = KsiegaModule.GetInstance(Row);
            foreach (var item in Row.PodzelnikZatZewn)
            {
                if (item.Salon == null || item.Kategoria == null || item.Podkategoria == null)
                {
                    return false;
                }
                string? salonId = item.Salon.Split(';')[0];
                string? symbolPodkategorii = item.Podkategoria.Symbol;
                string symbolPodzielnika = salonId + "-" + symbolPodkategorii;
                ElemSlownika isCodeValid = ksiega.ElemSlownikow.GetElementySlownika("Podzielnik")
                                             .OfType<ElemSlownika>()
                                             .FirstOrDefault(el => el.Symbol == symbolPodzielnika);
                if (isCodeValid == null)
                {
                    ErrorDescription = String.Format(Strings.Ver_Podzielniki, symbolPodzielnika, item.Podkategoria.Nazwa, Row.Salon.Split(';').Length > 1 ? Row.Salon.Split(';')[1] : "");
                    return false;
                }
            }
            return true;
        }
        public string ErrorDescription { get; set; }
        public override string Description => ErrorDescription;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Applies the same per-line code check to a ZmianaZatrudnien row, using PodzielnikZmZat and
    /// that row's own Salon for the message.
    /// </summary>
    public class PodzielnikiZmianaZatrudnienVerifier : RowVerifier<ZmianaZatrudnien>
    {
        public PodzielnikiZmianaZatrudnienVerifier(ZmianaZatrudnien row) : base(row)
        {
        }
        protected override bool IsValid()
        {
            var ksiega = KsiegaModule.GetInstance(Row);
            foreach (var item in Row.PodzielnikZmZat)
            {
                if (item.Salon == null || item.Kategoria == null || item.Podkategoria == null)
                {
                    return false;
                }
                string? salonId = item.Salon.Split(';')[0];
                string? symbolPodkategorii = item.Podkategoria.Symbol;
                string symbolPodzielnika = salonId + "-" + symbolPodkategorii;
                ElemSlownika isCodeValid = ksiega.ElemSlownikow.GetElementySlownika("Podzielnik")
                                             .OfType<ElemSlownika>()
                                             .FirstOrDefault(el => el.Symbol == symbolPodzielnika);
                if (isCodeValid == null)
                {
                    ErrorDescription = String.Format(Strings.Ver_Podzielniki, symbolPodzielnika, item.Podkategoria.Nazwa, Row.Salon.Split(';').Length > 1 ? Row.Salon.Split(';')[1] : "");
                    return false;
                }
            }
            return true;
        }
        public string ErrorDescription { get; set; }
        public override string Description => ErrorDescription;
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Flags a request whose PremiaOd exceeds PremiaDo; PremiaOdZatrudnienieVerifier runs the same
    /// comparison under the PremiaOd name.
    /// </summary>
    public class PremiaDoZatrudnienieVerifier : ColVerifier<IWniosekHrZatrudnienie>
    {
        public PremiaDoZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, nameof(Row.PremiaDo))
        {
        }

        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (Row.PremiaOd <= Row.PremiaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_PremiaOd;
            return false;
        }
        public override VerifierType Type => VerifierType.Error;
    }
    public class PremiaOdZatrudnienieVerifier : ColVerifier<IWniosekHrZatrudnienie>
    {
        public PremiaOdZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, nameof(Row.PremiaOd))
        {
        }

        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (Row.PremiaOd <= Row.PremiaDo)
            {
                return true;
            }
            Komunikat = Strings.Ver_PremiaOd;
            return false;

        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// When SamochodSluzbowy is set, SamochodSluzbowyOd must be filled and must not fall before the
    /// start of OkresZatrudnienia; without the flag the date is not checked.
    /// </summary>
    public class SamochodOdZatrudnienieVerifier : ColVerifier<IWniosekHrZatrudnienie>
    {
        public SamochodOdZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, nameof(Row.SamochodSluzbowyOd))
        {
        }

        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            // The empty-date test comes first, so an unset date gets its own message before it is
            // compared with the period start.
            if (Row.SamochodSluzbowy && Row.SamochodSluzbowyOd == Date.Empty)
            {
                Komunikat = Strings.Ver_SamochodOdPusta;
                return false;
            }
            if (Row.SamochodSluzbowy && Row.SamochodSluzbowyOd < Row.OkresZatrudnienia.From)
            {
                Komunikat = Strings.Ver_SamochodOd;
                return false;
            }
            return true;

        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Applies the statutory hourly minimum, in force today, to StawkaGodzinowa, but only for
    /// "Umowa" requests.
    /// </summary>
    public class StawkaGodzZatrudnienieVerifier : ColVerifier<IWniosekHrZatrudnienie>
    {
        public StawkaGodzZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, nameof(Row.StawkaGodzinowa))
        {
        }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (Row.RodzajZatrudnienia != "Umowa")
            {
                return true;
            }
            // The Contains test is case-sensitive. A contract whose name contains "dzieło" is
            // exempt only while GodzinowaStawka is false; with hourly pay it is still checked
            // against the minimum.
            if (Row.Umowa.Element.Nazwa.Contains("dzieło") && Row.GodzinowaStawka == false)
            {
                return true;
            }

            // The minimum is taken for today's date, unlike the vacancy checks, which use the
            // employment start date.
            decimal stawka = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa[Date.Today];
            Date data = PlaceModule.GetInstance(Row.Session).Config.Wynagrodzenia.MinimalnaStawkaGodzinowa.FindDateFrom(Date.Today);
            // Because this test runs first, a rate of 0 against a positive minimum gets the
            // minimum message; the <= 0 branch below is reached only when the minimum itself is
            // zero or less.
            if (Row.StawkaGodzinowa.Value < stawka)
            {
                Komunikat = String.Format(Strings.Ver_StawkaGodzinowamMIN, data, stawka);
                return false;
            }
            if (Row.StawkaGodzinowa <= 0)
            {
                Komunikat = Strings.Ver_StawkiGodznowe;
                return false;
            }
            else
            {
                return true;
            }

        }
        public override VerifierType Type => VerifierType.Error;
    }
    /// <summary>
    /// Checks the pay amount as a Warning, so it is reported with a lower severity than the other
    /// rules here. Which amount is checked depends on RodzajZatrudnienia, the contract name and
    /// GodzinowaStawka.
    /// </summary>
    public class StawkaZatrudnienieVerifier : ColVerifier<IWniosekHrZatrudnienie>
    {
        public StawkaZatrudnienieVerifier(IWniosekHrZatrudnienie row) : base(row, nameof(Row.Stawka))
        {
        }
        public override string Description => GetKomuikat();
        private string Komunikat { get; set; }
        private string GetKomuikat() => Komunikat;
        protected override bool IsValid()
        {
            if (Row.RodzajZatrudnienia == "Umowa")
            {
                // For a contract whose name contains "dzieło", GodzinowaStawka decides whether the
                // hourly rate or the flat Stawka must be above zero.
                if (Row.Umowa.Element.Nazwa.Contains("dzieło"))
                {
                    if (Row.GodzinowaStawka == true)
                    {
                        if (Row.StawkaGodzinowa.Value > 0)
                        {
                            return true;
                        }
                        else
                        {
                            Komunikat = Strings.Ver_StawkaZero;
                            return false;
                        }
                    }
                    else
                    {
                        if (Row.Stawka.Value > 0)
                        {
                            return true;
                        }
                        else
                        {
                            Komunikat = Strings.Ver_StawkaZero;
                            return false;
                        }
                    }

                }
                else
                {
                    // Any other "Umowa" contract must have a positive hourly rate, whatever
                    // GodzinowaStawka says.
                    if (Row.StawkaGodzinowa.Value > 0)
                    {
                        return true;
                    }
                    else
                    {
                        Komunikat = Strings.Ver_StawkaZero;
                        return false;
                    }
                }
            }
            else
            {
                // For all other employment types, the monthly amount is compared with the lowest
                // wage in force today, scaled by Wymiar.
                var config = PlaceModule.GetInstance(Row.Session).Config;
                decimal stawka = config.Wynagrodzenia.Najniższe[Date.Today];
                Date data = config.Wynagrodzenia.Najniższe.FindDateFrom(Date.Today);

                // With a minimum of 4000 and Wymiar.Value 0.5, the required amount is 2000, so a
                // Stawka of 1800 produces the warning. The message reports the unscaled minimum
                // and the date from which it applies.
                if (Row.Stawka.Value >= stawka * (decimal)Row.Wymiar.Value)
                {
                    return true;
                }
                else
                {
                    Komunikat = String.Format(Strings.Ver_StawkaMIN, data, stawka);
                    return false;
                }
            }


        }
        public override VerifierType Type => VerifierType.Warning;
    }
}
