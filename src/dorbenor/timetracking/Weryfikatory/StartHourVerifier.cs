using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

/// <summary>Interpretuje plan czasu pracy</summary>
public static class CzasPracyDniaSH
{
    /// <summary>
    /// Czas pracy, jaki zaplanowany jest dla danej dnia rozliczeniowego.
    /// </summary>
    public static FromTime Dla(DayStartHour dzien)
    {
        return dzien.OdGodziny != Time.Empty
            ? new FromTime(dzien.OdGodziny, dzien.ZaplanowanyCzas + dzien.CzasLanchBreak)
            : PlanDniaPracownika.GodzinyPracy(dzien.Pracownik, dzien.Data);
    }

    /// <summary>
    /// Czas pracy, jaki zaplanowany jest dla dnia rozliczeniowego wczorajszego.
    /// </summary>
    public static FromTime DniaPoprzedniego(DayStartHour dzien)
    {
        // Takes yesterday's start hour from the same StartHour document when it is filled in, and
        // otherwise from the employee's plan.
        var wczoraj = dzien.Data.AddDays(-1);
        var wczoraj_dsh = dzien.StartHour.DayStartHour.Cast<DayStartHour>().FirstOrDefault(x => x.Data == wczoraj);
        return wczoraj_dsh != null && wczoraj_dsh.OdGodziny != Time.Empty
            ? Dla(wczoraj_dsh)
            : PlanDniaPracownika.GodzinyPracy(dzien.Pracownik, wczoraj);
    }

    /// <summary>
    /// Sprawdza, czy średnia do niego przerwa mieści się w godzinach przepracowanych.
    /// </summary>
    public static bool MiesciPrzerwe(DayStartHour dzien, FromTime przerwa)
    {
        return PlanDniaPracownika.MiesciSieWCzasiePracy(Dla(dzien), DniaPoprzedniego(dzien), przerwa);
    }
}

/// <summary>
/// Weryfikuje, czy czas pracy powinien wychodzić poza nieobecność.
/// </summary>
public class NieobecnoscPoCzasiePracyVerifier : RowVerifier<StartHour>
{
    public NieobecnoscPoCzasiePracyVerifier(StartHour row)
        : base(row)
    { }

    /// <summary>
    /// Empty when there is no collision. Otherwise it describes the first collision found.
    /// </summary>
    public override string Description
    {
        get
        {
            var (row, nieobecnosc, czasPrac) = PierwszaKolizja();
            return row == null ? "" : String.Format(Strings.Ver_SH_NieobecnoscPoCzasiePracy, row.Data, nieobecnosc.OdGodziny, nieobecnosc.DoGodziny, czasPrac.From, czasPrac.To);
        }
    }

    /// <summary>
    /// Ma taką samą logikę działania jak IsValid()
    /// </summary>
    public bool IsValidAutoCloese()
        => IsValid();

    protected override bool IsValid()
    {
        return PierwszaKolizja().Item1 == null;
    }

    (DayStartHour, Soneta.Kalend.Nieobecnosc, FromTime) PierwszaKolizja()
    {
        foreach (DayStartHour dzien in Row.DayStartHour)
        {
            if (dzien.OdGodziny == Time.Empty || dzien.IsReadOnlyOdGodzinyNotUI)
                continue;

            var czasPrac = new FromTime(dzien.OdGodziny, dzien.ZaplanowanyCzas + dzien.CzasLanchBreak);
            var nieobecnosc = dzien.NieobecnoscPoCzasiePracy(czasPrac);
            if (nieobecnosc != null)
                return (dzien, nieobecnosc, czasPrac);
        }
        return (null, null, default);
    }

    public override VerifierType Type
        => VerifierType.Error;

    /// <summary>
    /// Runs only for the checked row itself.
    /// </summary>
    protected override bool IsAccept(object data, string property, VerifierAction action)
        => data == Row;
}
