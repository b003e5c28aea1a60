/*
 * Models a request to change an existing vacancy (Wakat) as a row that runs through an
 * accept/reject workflow. Assigning Wakat copies all of its values into editable fields plus a
 * matching set of Old* fields. The property overrides chain resets between fields, so changing the
 * vacancy type, contract kind or hourly-rate flag clears the values that depend on it. Workflow
 * actions move StatusWniosku and the manager inside a session transaction. Acceptance writes the
 * edited fields back to the vacancy through ChangeWakat, while rejection or deletion clears the
 * vacancy's Zablokowany flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Utils;
using dorbenor.timetracking.Weryfikatory;

namespace dorbenor.timetracking.Model;

/// <summary>
/// Implements the request, comment, acceptance, rejection and deletion workflow interfaces on top
/// of the generated ZmianaWakatuRow.
/// </summary>
public class ZmianaWakatu : TimeTrackingModule.ZmianaWakatuRow,
    IWniosekHr, IKomentarz, IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja,
    IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, IWniosekHrShared, IWniosekKierownik,
    IWniosekStatus<StatusWniosku>, IWniosekHrDoAkceptacji
{
    /// <summary>
    /// Each cache field is overwritten from the base row when its property is read, and set
    /// together with the base value when the property is written. Setters compare new values
    /// against these caches, so a cache only reflects the row after that property has been read or
    /// written.
    /// </summary>
    private Wakat _wakat;
    private WakatTyp _typ;
    private Pracownik _zaPracownika;
    private RodzajUmowyNW _rodzajUmowyNW;
    private Date _okresZatrudnieniaOd;
    private Date _okresZatrudnieniaDo;
    private bool _stawkaGodzinowa;

    public bool WniosekReczny { get; }

    public ZmianaWakatu(RowCreator creator) : base(creator)
    {
    }

    /// <summary>
    /// Kierownik starts as the manager that GetKierownik finds for the requester; the Poziomy steps
    /// later move it up the hierarchy.
    /// </summary>
    public ZmianaWakatu(DefWniosku definicja, Pracownik wnioskujacy) : base(definicja)
    {
        Wnioskujacy = wnioskujacy;
        Kierownik = this.GetKierownik(Wnioskujacy);
    }

    protected override void OnAdded()
    {
        // A row whose definition Guid differs from DefGuid is rejected with
        // DefinicjaWnioskuException before any field is initialised.
        if (Definicja.Guid != DefGuid)
        {
            throw new DefinicjaWnioskuException(this);
        }

        Data = Date.Now;
        StatusWniosku = StatusWniosku.Nowy;
        // The number is computed only after Data is set, while the row is still in the Added state
        // (see RecalcNumber).
        RecalcNumber();
        base.OnAdded();
    }

    /// <summary>
    /// Entry point used by the workflow: the request definition is looked up by the workflow
    /// definition of the given instance, and the generated row is linked back to that instance.
    /// </summary>
    public static IRow ZmianaWakatuGeneruj(WFWorkflow workflow, Pracownik pracownik)
    {
        var timeTrackingModule = TimeTrackingModule.GetInstance(workflow.Session);
        var definicja = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
        if (definicja == null)
        {
            throw new Exception($"Brak definicji wniosku: ({"ZW"}) - {nameof(ZmianaWakatu)}");
        }

        var wniosek = new ZmianaWakatu(definicja, pracownik);
        // Adding the row to the table runs OnAdded, so the definition Guid check and numbering
        // happen here, before WFWorkflow is assigned.
        timeTrackingModule.ZmianaWakatow.AddRow(wniosek);

        wniosek.WFWorkflow = workflow;

        return wniosek;
    }

    public Guid DefGuid => Guid.Parse("{00000000-0099-0002-0005-000000000000}");

    private void RecalcNumber()
    {
        // Numbering is only recalculated for rows that are being added; rows already stored keep
        // their symbol.
        if (State == RowState.Added)
        {
            NumerWniosku.PrzeliczSymbol(this, Symbol);
        }
    }

    IDefinicjaDokumentu IDokument.Definicja => Definicja;
    public string IDokumentNumerPelny => Numer.NumerPelny;
    public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

    public override string ToString()
    {
        return Numer.NumerPelny;
    }

    #region IWniosekHR

    /// <summary>
    /// Explicit implementation of the interface member: any access through IWniosekHr throws,
    /// whereas the class's own Stanowisko field is used everywhere else.
    /// </summary>
    string IWniosekHr.Stanowisko
    {
        get => throw new NotSupportedException();
        set => throw new NotSupportedException();
    }

    #endregion

    public Wakat Wakat
    {
        get
        {
            _wakat = base.Wakat;
            return _wakat;
        }
        set
        {
            // Assigning null only clears the link; a non-null vacancy overwrites every copied
            // field and every Old* field.
            if (value != null)
            {
                CopyWakat(value);
            }

            _wakat = value;
            base.Wakat = _wakat;
        }
    }

    public object GetListWakat()
    {
        // Offers only vacancies that belong to the current requester and are not locked. Rejection
        // and deletion clear the lock, so those vacancies appear here again.
        RowCondition condition = new FieldCondition.Equal("Wnioskujacy", Wnioskujacy) &
                                 new FieldCondition.Equal("Zablokowany", false);
        return TimeTrackingModule.GetInstance(Session).Wakaty.WgKodu[condition].CreateView();
    }

    /// <summary>
    /// Order matters because several targets are overriding setters. Typ may clear ZaPracownika,
    /// and ZaPracownika may derive Stanowisko, which is then overwritten by the vacancy's own
    /// value. OkresZatrudnieniaOd may force the end date, which OkresZatrudnieniaDo then replaces.
    /// GodzinowaStawka may zero the rates, which are assigned after it. RodzajUmowy is set as the
    /// raw int, so the RodzajUmowyNW resets do not run. Salon throws if the vacancy's salon is not
    /// in SalonyWydzialu.
    /// </summary>
    public void CopyWakat(Wakat wakat)
    {
        Wydzial = wakat.Wydzial;
        Typ = wakat.Typ;
        ZaPracownika = wakat.ZaPracownika;
        Stanowisko = wakat.Stanowisko;
        RodzajUmowy = wakat.RodzajUmowy;
        Wymiar = wakat.Wymiar;
        OkresZatrudnieniaOd = wakat.OkresZatrudnieniaOd;
        OkresZatrudnieniaDo = wakat.OkresZatrudnieniaDo;
        GodzinowaStawka = wakat.GodzinowaStawka;
        StawkaGodzinowaOd = wakat.StawkaGodzinowaOd;
        StawkaGodzinowaDo = wakat.StawkaGodzinowaDo;
        Stawka = wakat.Stawka;
        PremiaOd = wakat.PremiaOd;
        PremiaDo = wakat.PremiaDo;
        Salon = wakat.Salon;
        SamochodSluzbowy = wakat.SamochodSluzbowy;
        SamochodSluzbowyKwota = wakat.SamochodSluzbowyKwota;
        SamochodSluzbowyOd = wakat.SamochodSluzbowyOd;
        Uzasadnienie = wakat.Uzasadnienie;
        WakatBudzet = wakat.WakatBudzet;
        WakatBudzetElem = wakat.WakatBudzetElem;

        // The Old* fields keep the values as read from the vacancy, and later edits to the request
        // do not touch them.
        OldWydzial = wakat.Wydzial;
        OldTyp = wakat.Typ;
        OldZaPracownika = wakat.ZaPracownika;
        OldStanowisko = wakat.Stanowisko;
        OldRodzajUmowy = wakat.RodzajUmowy;
        OldWymiar = wakat.Wymiar;
        OldOkresZatrudnieniaOd = wakat.OkresZatrudnieniaOd;
        OldOkresZatrudnieniaDo = wakat.OkresZatrudnieniaDo;
        OldGodzinowaStawka = wakat.GodzinowaStawka;
        OldStawkaGodzinowaOd = wakat.StawkaGodzinowaOd;
        OldStawkaGodzinowaDo = wakat.StawkaGodzinowaDo;
        OldStawka = wakat.Stawka;
        OldPremiaOd = wakat.PremiaOd;
        OldPremiaDo = wakat.PremiaDo;
        OldSalon = wakat.Salon;
        OldSamochodSluzbowy = wakat.SamochodSluzbowy;
        OldSamochodSluzbowyKwota = wakat.SamochodSluzbowyKwota;
        OldSamochodSluzbowyOd = wakat.SamochodSluzbowyOd;
        OldUzasadnienie = wakat.Uzasadnienie;
        OldWakatBudzet = wakat.WakatBudzet;
        OldWakatBudzetElem = wakat.WakatBudzetElem;
    }

    public new WakatTyp Typ
    {
        get
        {
            _typ = base.Typ;
            return _typ;
        }
        set
        {
            // A type change invalidates the chosen employee, so ZaPracownika is cleared through
            // its own setter before the new type is stored.
            if (_typ != value)
            {
                ZaPracownika = null;
            }

            _typ = value;
            base.Typ = value;
        }
    }

    public new Pracownik ZaPracownika
    {
        get
        {
            _zaPracownika = base.ZaPracownika;
            return _zaPracownika;
        }
        set
        {
            _zaPracownika = value;
            base.ZaPracownika = value;
            // For an existing position with a chosen employee, Stanowisko is filled from that
            // employee's current post. The check uses the cached _typ, which the Typ setter and
            // getter keep current.
            if (_typ == WakatTyp.Istniejący && _zaPracownika != null)
            {
                Stanowisko = GetStanowisko(_zaPracownika);
            }
        }
    }

    /// <summary>
    /// Zwraca pierwszą definicję stanowiska pracownika jeśli nie uda się to pierwsze umowy pracownika.
    /// Jeśli definicja stanowiska nie istnieje w bazie to zwraca "BRAK DEFINICJI STANOWISKA"
    /// </summary>
    private DefinicjaStanowiska GetStanowisko(Pracownik pracownik)
    {
        // The placeholder definition is looked up up front and serves as the fallback whenever no
        // matching definition is found.
        var empty = HRModule.GetInstance(Session).DefStanowisk.WgNazwa["BRAK DEFINICJI STANOWISKA"];
        var today = new FromTo(Date.Today, Date.Today);
        var date = Date.Today;
        if (pracownik == null)
        {
            return null;
        }

        // An employee on a full-time post today takes the post name from today's history record.
        // Otherwise the first contract whose period contains today supplies the name through its
        // Tytul, and the name is then resolved against position definitions by name.
        if (pracownik.JestZatrudnionyNaEtat(today))
        {
            string stanowisko = ((KadryModule.PracHistoriaRow)pracownik[date]).Etat.Stanowisko;
            var definicja = HRModule.GetInstance(Session).DefStanowisk.WgNazwa[stanowisko];
            if (definicja == null)
            {
                return empty;
            }

            return definicja;
        }
        else
        {
            var umowa = pracownik.Umowy.Where(x => x.Okres.Contains(date)).FirstOrDefault();

            if (umowa == null)
            {
                return empty;
            }

            string tytul = umowa.Tytul;
            var definicja = HRModule.GetInstance(Session).DefStanowisk.WgNazwa[tytul];
            if (definicja == null)
            {
                return empty;
            }

            return definicja;
        }
    }

    public new RodzajUmowyNW RodzajUmowyNW
    {
        get
        {
            _rodzajUmowyNW = (RodzajUmowyNW)RodzajUmowy;
            return _rodzajUmowyNW;
        }
        set
        {
            // The resets run only when the contract kind actually changes. On a change, the hourly
            // rate, salary, bonus range and company-car data are cleared, and the end date is
            // collapsed to the start date if one is set. DoWyczerpaniaProjektu then sets an open
            // end date of 9999-12-31, and Zlecenie switches hourly pay back on.
            if (_rodzajUmowyNW != value)
            {
                GodzinowaStawka = false;
                StawkaGodzinowaOd = Currency.Zero;
                StawkaGodzinowaDo = Currency.Zero;
                if (OkresZatrudnieniaOd != Date.Empty)
                {
                    OkresZatrudnieniaDo = OkresZatrudnieniaOd;
                }

                if (value == RodzajUmowyNW.DoWyczerpaniaProjektu)
                {
                    OkresZatrudnieniaDo = new Date(9999, 12, 31);
                }

                Stawka = Currency.Zero;
                PremiaOd = Currency.Zero;
                PremiaDo = Currency.Zero;
                SamochodSluzbowy = false;
                SamochodSluzbowyOd = Date.Empty;
                if (value == RodzajUmowyNW.Zlecenie)
                {
                    GodzinowaStawka = true;
                }
            }

            _rodzajUmowyNW = value;
            // The enum is stored in the row as its int value, and the getter casts it back.
            RodzajUmowy = (int)value;
        }
    }

    public new Date OkresZatrudnieniaOd
    {
        get
        {
            _okresZatrudnieniaOd = base.OkresZatrudnieniaOd;
            return _okresZatrudnieniaOd;
        }
        set
        {
            _okresZatrudnieniaOd = value;
            base.OkresZatrudnieniaOd = value;
            // When the raw RodzajUmowy value is 2, the end date is forced to 9999-12-31. It is
            // written to base directly, which bypasses the OkresZatrudnieniaDo override.
            if (RodzajUmowy == 2)
            {
                base.OkresZatrudnieniaDo = new Date(9999, 12, 31);
            }
        }
    }

    public new Date OkresZatrudnieniaDo
    {
        get
        {
            _okresZatrudnieniaDo = base.OkresZatrudnieniaDo;
            return _okresZatrudnieniaDo;
        }
        set
        {
            _okresZatrudnieniaDo = value;
            base.OkresZatrudnieniaDo = value;
        }
    }

    public new bool GodzinowaStawka
    {
        get
        {
            _stawkaGodzinowa = base.GodzinowaStawka;
            return _stawkaGodzinowa;
        }
        set
        {
            // Switching between hourly and monthly pay clears every amount, including the bonus
            // range, so no amount entered for the old mode remains.
            if (_stawkaGodzinowa != value)
            {
                StawkaGodzinowaOd = Currency.Zero;
                StawkaGodzinowaDo = Currency.Zero;
                Stawka = Currency.Zero;
                PremiaOd = Currency.Zero;
                PremiaDo = Currency.Zero;
            }

            _stawkaGodzinowa = value;
            base.GodzinowaStawka = value;
        }
    }

    public new bool SamochodSluzbowy
    {
        get => base.SamochodSluzbowy;
        set
        {
            base.SamochodSluzbowy = value;

            // Turning the company car off clears its start date and returns early. In every other
            // case one SamochodOdWniosekHrVerifier is registered for the session, and the count by
            // type prevents a duplicate per session.
            if (value == false && SamochodSluzbowyOd != Date.Empty)
            {
                SamochodSluzbowyOd = Date.Empty;
                return;
            }

            if (Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdWniosekHrVerifier)) == 0)
            {
                Session.Verifiers.Add(new SamochodOdWniosekHrVerifier(this));
            }
        }
    }

    public new string Salon
    {
        get => base.Salon;
        set
        {
            // Any salon not listed in SalonyWydzialu is refused with an exception, and the stored
            // value stays unchanged.
            if (TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon.Cast<SalonWydzialu>().Select(x => x.Salon).ToList()
                .Contains(value))
            {
                base.Salon = value;
            }
            else
            {
                throw new Exception(Strings.Ver_Salon);
            }
        }
    }

    public object GetListSalon()
    {
        return TimeTrackingModule.GetInstance(Session)
            .SalonyWydzialu
            .WgSalon
            .Cast<SalonWydzialu>()
            .Select(x => x.Salon)
            .Distinct().ToArray();
    }

    public object GetListStanowisko()
    {
        // Blocked position definitions and the placeholder are left out of the lookup list, which
        // is offered as a combo box keyed by Nazwa.
        RowCondition condition =
            new FieldCondition.Equal("Blokada", false) & new FieldCondition.NotEqual("Nazwa",
                "BRAK DEFINICJI STANOWISKA");
        var result = new List<DefinicjaStanowiska>();

        foreach (DefinicjaStanowiska definicjaStanowiska in HRModule.GetInstance(Session).DefStanowisk.WgNazwa[condition])
        {
            result.Add(definicjaStanowiska);
        }

        var enumerableItem = new LookupInfo.EnumerableItem("T", result, "Nazwa")
        {
            ComboBox = true
        };
        return enumerableItem;
    }

    public Wydzial[] GetListWydzial()
    {
        var result = new List<Wydzial>();
        // Without a salon there is nothing to filter by, so an empty array is returned. Otherwise
        // the departments are those mapped to the salon in SalonyWydzialu.
        if (Salon == null)
        {
            return result.ToArray();
        }

        var list = TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon[Salon].Cast<SalonWydzialu>().Select(x => x.Wydzial)
            .ToList();

        result.AddRange(list);

        return result.ToArray();
    }

    public bool VisibilityWniosek => Wakat != null;

    public bool WniosekIsReadOnly => StatusWniosku != StatusWniosku.Nowy;
    public bool IsReadOnlyStanowisko
    {
        get
        {
            if (StatusWniosku != StatusWniosku.Nowy)
            {
                return true;
            }

            // For an existing position, Stanowisko comes from the chosen employee (see
            // ZaPracownika) and is read-only here.
            if (Typ == WakatTyp.Istniejący)
            {
                return true;
            }

            return false;
        }
    }

    public bool IsVisibilityZaPracownika => Typ == WakatTyp.Istniejący;

    /// <summary>
    /// Because the is-pattern binds before &amp;&amp;, this reads as (Doprzesniecia or NaZastepstwo
    /// or DoWyczerpaniaProjektu) &amp;&amp; !GodzinowaStawka.
    /// </summary>
    public bool IsVisibilityEtat =>
        RodzajUmowy is (int)RodzajUmowyNW.Doprzesniecia or (int)RodzajUmowyNW.NaZastepstwo
            or (int)RodzajUmowyNW.DoWyczerpaniaProjektu && !GodzinowaStawka;

    public bool IsVisibilityZlec => RodzajUmowy is (int)RodzajUmowyNW.NaCzasOkreslony or (int)RodzajUmowyNW.Zlecenie;

    /// <summary>
    /// Only NaCzasOkreslony and Zlecenie can show the hourly rate, and only when hourly pay is on.
    /// StawkaBrutto shows the complement for those two and is always shown for the other three,
    /// while any unknown value hides both.
    /// </summary>
    public bool IsVisibilityStawkaGodzinowa => RodzajUmowy switch
    {
        (int)RodzajUmowyNW.NaCzasOkreslony => GodzinowaStawka,
        (int)RodzajUmowyNW.Zlecenie => GodzinowaStawka,
        (int)RodzajUmowyNW.Doprzesniecia => false,
        (int)RodzajUmowyNW.NaZastepstwo => false,
        (int)RodzajUmowyNW.DoWyczerpaniaProjektu => false,
        _ => false
    };

    public bool IsVisibilityStawkaBrutto => RodzajUmowy switch
    {
        (int)RodzajUmowyNW.NaCzasOkreslony => !GodzinowaStawka,
        (int)RodzajUmowyNW.Zlecenie => !GodzinowaStawka,
        (int)RodzajUmowyNW.Doprzesniecia => true,
        (int)RodzajUmowyNW.NaZastepstwo => true,
        (int)RodzajUmowyNW.DoWyczerpaniaProjektu => true,
        _ => false
    };

    public bool IsVisibilityPremie => RodzajUmowy switch
    {
        (int)RodzajUmowyNW.NaCzasOkreslony => false,
        (int)RodzajUmowyNW.Zlecenie => false,
        (int)RodzajUmowyNW.Doprzesniecia => true,
        (int)RodzajUmowyNW.NaZastepstwo => true,
        (int)RodzajUmowyNW.DoWyczerpaniaProjektu => true,
        _ => false
    };

    public bool VisibilityOkresZatrudnienia => RodzajUmowy != (int)RodzajUmowyNW.DoWyczerpaniaProjektu;

    public object GetListZaPracownika()
    {
        // With no requester, every employee is offered. Otherwise the list holds the requester's
        // subordinates under the ZatrudnieniModyfikacjaZapotrzebowania structure.
        if (Wnioskujacy == null)
        {
            return KadryModule.GetInstance(Session).Pracownicy.WgKodu.ToList();
        }

        return StrukturaWniosek.GetPodwładniKier(Wnioskujacy, TypStruktury.ZatrudnieniModyfikacjaZapotrzebowania);
    }

    public Currency WynagrodzenieZasadnicze
    {
        get
        {
            if (ZaPracownika != null)
            {
                // The base pay comes from the grade on the employee's history record valid today;
                // with no employee the result is Currency.Empty rather than zero.
                return ((KadryModule.PracHistoriaRow)ZaPracownika[Date.Today]).Etat.Zaszeregowanie.Stawka;
            }

            return Currency.Empty;
        }
    }

    /// <summary>
    /// Both averages are computed through Session.ExecuteSpecialAccessSection, which runs the
    /// Policz* methods and returns their result.
    /// </summary>
    public Currency SrednieWynagrodzenie =>
        (Currency)Session.ExecuteSpecialAccessSection(new Func<Currency>(PoliczSrednieWynagrodzenie));

    public Currency SredniePremie =>
        (Currency)Session.ExecuteSpecialAccessSection(new Func<Currency>(PoliczSredniePremie));

    public Currency PoliczSrednieWynagrodzenie()
    {
        if (ZaPracownika != null)
        {
            RowCondition condition =
                new FieldCondition.Equal("Pracownik", ZaPracownika) &
                new FieldCondition.GreaterEqual("Data", Date.Today.AddMonths(-12)) &
                new FieldCondition.LessEqual("Data", Date.Today);

            // Payouts are those of the employee dated from twelve months ago up to today.
            var wyplaty = PlaceModule.GetInstance(Session).Wyplaty.WgPracownik[condition];

            // One worker is reused, and each payout is assigned to it before its taxable amount is
            // read.
            Wyplata.PITInfoWorker worker = new Wyplata.PITInfoWorker();
            var kwota = wyplaty.Sum(x =>
            {
                worker.Wypłata = x;
                return worker.DoOpodatkowania.Value;
            });

            // A zero or negative sum, including the case of no payouts at all, returns zero before
            // the division, so the count is never zero at the division. For example, payouts taxed
            // on 4000, 5000 and 6000 give 15000 / 3 = 5000.00.
            if (kwota <= 0)
            {
                return Currency.Zero;
            }

            var result = kwota / wyplaty.Count;

            if (result <= 0)
            {
                return Currency.Zero;
            }

            return new(decimal.Round(result, 2));
        }

        return Currency.Empty;
    }

    public Currency PoliczSredniePremie()
    {
        if (ZaPracownika != null)
        {
            var fromto = new FromTo(Date.Today.AddMonths(-12), Date.Today);
            // Only payout elements whose period overlaps the last twelve months and whose name
            // starts with "Premia" are counted. They are sorted by date, so First and Last give
            // the earliest and latest bonus.
            RowCondition condition = RowCondition.IsIntersected("Okres", fromto) &
                                     new FieldCondition.Equal("Pracownik", ZaPracownika) &
                                     new FieldCondition.Like("Nazwa", "Premia%");

            var premie = PlaceModule.GetInstance(Session).WypElementy.WgPracownik[condition].OrderBy(x => x.Data);

            var kwota = premie.Sum(x => x.Wartosc);

            // This check also covers an empty set, which sums to zero, before First() and Last()
            // are called.
            if (kwota <= 0)
            {
                return Currency.Zero;
            }

            // The total is spread over the month span between the first and last bonus, with a
            // floor of one month. For example, 1200 over a span of 6 months gives 200.00, and
            // bonuses within one month divide by 1.
            var days = new FromTo(premie.First().Data, premie.Last().Data).Months;
            if (days <= 0)
            {
                days = 1;
            }

            var result = kwota / days;

            if (result <= 0)
            {
                return Currency.Zero;
            }

            return new(decimal.Round(result, 2));
        }

        return Currency.Empty;
    }

    public bool IsReadOnlyStawkaGodzinowa
    {
        get
        {
            if (StatusWniosku != StatusWniosku.Nowy)
            {
                return true;
            }

            // This reads the cached _rodzajUmowyNW, which is current once RodzajUmowyNW has been
            // read or set; under Zlecenie, hourly pay is fixed on by that setter.
            if (_rodzajUmowyNW == RodzajUmowyNW.Zlecenie)
            {
                return true;
            }

            return false;
        }
    }

    public bool IsReadOnlyWakat
    {
        get
        {
            if (StatusWniosku != StatusWniosku.Nowy)
            {
                return true;
            }

            return false;
        }
    }

    #region Workflow

    /// <summary>
    /// The acceptor is the session's web operator cast to an employee. AkceptującyPowiadomienie
    /// falls back to the login name when it is null.
    /// </summary>
    public Pracownik Akceptujący => (Pracownik)Session.WebOperator;

    public string AkceptującyPowiadomienie =>
        Akceptujący != null ? Akceptujący.ToString() : Session.Login.UserName;

    public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Nowy;

    public void AkcjaDoAkceptacji()
    {
        using ITransaction t = Session.Logout(true);
        StatusWniosku = StatusWniosku.DoAkceptacji;
        this.KomentarzSave();
        this.ZmianaWniosek();

        t.Commit();
    }

    public void WalidacjaDoAkceptacji()
    {
        // A department verifier is added and all errors are checked, so submission stops if any
        // verifier reports an error.
        Session.Verifiers.Add(new WydzialWniosekHrVerifier(this));
        Session.Verifiers.VerifyAllErrors();
    }

    public void AkcjaDoAkceptacjiPoziomy()
    {
        using ITransaction t = Session.Logout(true);
        this.KomentarzSave();
        this.ZmianaWniosek();
        t.Commit();
    }

    public void WalidacjaDoAkceptacjiPoziomy()
    {
    }

    public void AkcjaDoAkceptacjiAutoPoziomy()
    {
        // Escalation happens only when the current acceptor is the assigned manager. Kierownik is
        // then replaced by that manager's own manager, and if none exists the method returns
        // without committing.
        if (Kierownik != Akceptujący)
        {
            return;
        }

        using ITransaction t = Session.Logout(true);
        var kierownik = this.GetKierownik(Kierownik);
        if (kierownik == null)
        {
            return;
        }

        Kierownik = kierownik;
        t.Commit();
    }

    public bool PrzejscieAutoPoziomy()
    {
        // This returns false only when the acceptor is the manager and no higher manager exists;
        // in that case the automatic move to the next level stops.
        if (Kierownik != Akceptujący)
        {
            return true;
        }

        if (this.GetKierownik(Kierownik) != null)
        {
            return true;
        }

        return false;
    }

    public void AkcjaDoAkceptacjiKadry()
    {
    }

    public void WalidacjaDoAkceptacjiKadry()
    {
    }

    public bool PrzejscieAutoKadry()
    {
        // With no manager assigned, the request passes straight on to the HR step.
        if (Kierownik == null)
        {
            return true;
        }

        return false;
    }

    public void AkcjaZaakceptuj()
    {
        using ITransaction t = Session.Logout(true);
        StatusWniosku = StatusWniosku.Zaakceptowany;
        this.KomentarzSave();
        DataAkceptacji = Date.Today;
        this.ZmianaWniosek();
        // ChangeWakat runs inside the same transaction as the status change, so the vacancy is
        // updated only if acceptance commits.
        ChangeWakat();

        t.Commit();
    }

    public void ChangeWakat()
    {
        // Requires Wakat to be set. The edited fields, not the Old* snapshot, are written back,
        // and the requester becomes the vacancy's Wnioskujacy.
        Wakat.Wnioskujacy = Wnioskujacy;
        Wakat.Wydzial = Wydzial;
        Wakat.Typ = Typ;
        Wakat.ZaPracownika = ZaPracownika;
        Wakat.Stanowisko = Stanowisko;
        Wakat.RodzajUmowy = RodzajUmowy;
        Wakat.Wymiar = Wymiar;
        Wakat.OkresZatrudnieniaOd = OkresZatrudnieniaOd;
        Wakat.OkresZatrudnieniaDo = OkresZatrudnieniaDo;
        Wakat.GodzinowaStawka = GodzinowaStawka;
        Wakat.StawkaGodzinowaOd = StawkaGodzinowaOd;
        Wakat.StawkaGodzinowaDo = StawkaGodzinowaDo;
        Wakat.Stawka = Stawka;
        Wakat.PremiaOd = PremiaOd;
        Wakat.PremiaDo = PremiaDo;
        Wakat.Salon = Salon;
        Wakat.SamochodSluzbowy = SamochodSluzbowy;
        Wakat.SamochodSluzbowyKwota = SamochodSluzbowyKwota;
        Wakat.SamochodSluzbowyOd = SamochodSluzbowyOd;
        Wakat.Uzasadnienie = Uzasadnienie;
        Wakat.WakatBudzet = WakatBudzet;
        Wakat.WakatBudzetElem = WakatBudzetElem;
    }

    public void WalidacjaZaakceptuj()
    {
    }

    public void AkcjaOdrzuc()
    {
        using ITransaction t = Session.Logout(true);
        StatusWniosku = StatusWniosku.Odrzucony;
        if (Wakat != null)
        {
            // Clearing the lock returns the vacancy to the GetListWakat selection.
            Wakat.Zablokowany = false;
        }

        this.KomentarzSave();
        this.ZmianaWniosek();
        t.Commit();
    }

    public void WalidacjaOdrzuc()
    {
        // A comment is demanded on rejection only when the request definition requires it, in
        // which case KomentarzVerifier is run.
        if (Definicja.KomentarzOdrzuc)
        {
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
    }

    public void AkcjaUsuńOdrzuć()
    {
        using ITransaction t = Session.Logout(true);
        // The vacancy is unlocked before the request row is deleted, and both changes commit
        // together.
        if (Wakat != null)
        {
            Wakat.Zablokowany = false;
        }

        Delete();
        t.Commit();
    }

    #endregion
}
