/*
 * Validates RodzajUmowyNE of a ZmianaEtatUmowa against the employee's situation on the change
 * date, which is TerminZmiany or today when unset. GetAktualnyRodzaj, NaEtacie and NaUmowie each
 * derive that date the same way. IsValid combines them into three rules and stores the first
 * broken rule's message for Description. Rows without an employee pass.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory;

public class RodzajUmowyZmianaEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
{
    public RodzajUmowyZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "RodzajUmowyNE")
    {
    }

    public override string Description => GetKomuikat();
    private string Komunikat { get; set; }

    private string GetKomuikat()
    {
        return Komunikat;
    }

    protected override bool IsValid()
    {
        if (this.Row.Pracownik == null)
            return true;
        RodzajUmowyNE aktualnyRodzaj = this.GetAktualnyRodzaj;
        // An employee under an employment relationship on the change date cannot be moved to
        // ZLECENIE or DZIELO.
        if (NaEtacie() && (this.Row.RodzajUmowyNE == RodzajUmowyNE.ZLECENIE || this.Row.RodzajUmowyNE == RodzajUmowyNE.DZIELO))
        {
            Komunikat = Strings.Ver_RodzajUmowyZmianaEtatUmowaZlec;
            return false;
        }
        
        // Because && binds tighter than ||, this reads as two separate cases: a current ZLECENIE
        // contract must stay ZLECENIE, and a current DZIELO contract must stay DZIELO.
        if (NaUmowie() && aktualnyRodzaj == RodzajUmowyNE.ZLECENIE && this.Row.RodzajUmowyNE != RodzajUmowyNE.ZLECENIE 
            || NaUmowie() && aktualnyRodzaj == RodzajUmowyNE.DZIELO && this.Row.RodzajUmowyNE != RodzajUmowyNE.DZIELO)
        {
            Komunikat = Strings.Ver_RodzajUmowyZmianaEtatUmowaAktualne;
            return false;
        }
        
        // Choosing ETAT fails whenever an employee is set, whatever the earlier checks found.
        if(this.Row.RodzajUmowyNE == RodzajUmowyNE.ETAT && this.Row.Pracownik != null)
        {
            Komunikat = Strings.Ver_RodzajUmowy;
            return false;
        }

        return true;
    }

    public override VerifierType Type => VerifierType.Error;

    /// <summary>
    /// Defaults to ETAT. Under an employment relationship, TypUmowy maps to UOD, UOP, UOZ or UOE,
    /// and other types keep ETAT. Otherwise the first contract covering the date gives DZIELO or
    /// ZLECENIE when its Element equals one of two definitions looked up by name, and anything else
    /// keeps ETAT.
    /// </summary>
    private RodzajUmowyNE GetAktualnyRodzaj
    {
        get
        {
            RodzajUmowyNE rodzajUmowyNe = RodzajUmowyNE.ETAT;
            // The period is the single change day, so JestZatrudnionyNaEtat is asked about that
            // day only.
            FromTo okres = this.Row.TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(this.Row.TerminZmiany, this.Row.TerminZmiany);
            Date naDzien = this.Row.TerminZmiany == Date.Empty ? Date.Today : this.Row.TerminZmiany;
            if (this.Row.Pracownik == null)
                return rodzajUmowyNe;
            if (this.Row.Pracownik.JestZatrudnionyNaEtat(okres))
            {
                switch (this.Row.Pracownik[naDzien].Etat.TypUmowy)
                {
                    case TypUmowyOPrace.NaCzasOkreślony:
                        rodzajUmowyNe = RodzajUmowyNE.UOD;
                        break;
                    case TypUmowyOPrace.NaOkresPróbny:
                        rodzajUmowyNe = RodzajUmowyNE.UOP;
                        break;
                    case TypUmowyOPrace.NaZastępstwo:
                        rodzajUmowyNe = RodzajUmowyNE.UOZ;
                        break;
                    case TypUmowyOPrace.NaCzasWykonaniaPracy:
                        rodzajUmowyNe = RodzajUmowyNE.UOE;
                        break;
                }
            }
            else
            {
                // When several contracts cover the date, only the first one found is used.
                var umowa = this.Row.Pracownik.Umowy
                    .FirstOrDefault(x => x.Okres.Contains(naDzien));
                if (umowa == null)
                    return rodzajUmowyNe;
                DefElementow defElementow = PlaceModule.GetInstance(this.Row.Session).DefElementow;
                if (umowa.Element == defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"])
                    rodzajUmowyNe = RodzajUmowyNE.DZIELO;
                else if (umowa.Element == defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"])
                    rodzajUmowyNe = RodzajUmowyNE.ZLECENIE;
            }
            return rodzajUmowyNe;
        }
    }

    private bool NaEtacie()
    {
        FromTo naOkres = this.Row.TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(this.Row.TerminZmiany, this.Row.TerminZmiany);
        return this.Row.Pracownik != null && this.Row.Pracownik.JestZatrudnionyNaEtat(naOkres);
    }

    /// <summary>
    /// True only when the employee has no employment relationship on the change date but does have
    /// a contract whose period covers it.
    /// </summary>
    private bool NaUmowie()
    {
        FromTo okres = this.Row.TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(this.Row.TerminZmiany, this.Row.TerminZmiany);
        Date naDzien = this.Row.TerminZmiany == Date.Empty ? Date.Today : this.Row.TerminZmiany;
        if (this.Row.Pracownik == null)
            return false;
        if (this.Row.Pracownik.JestZatrudnionyNaEtat(okres))
            return false;
        var umowa = this.Row.Pracownik.Umowy
                    .FirstOrDefault(x => x.Okres.Contains(naDzien));
        return umowa != null;
    }
}
