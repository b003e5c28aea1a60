/*
 * Three error-level verifiers for a StrukturaWniosek row, each requiring the field that matches
 * the chosen TypStruktury: Dzial, Kierownik or Poziom. An empty field never blocks a row whose
 * type calls for a different field. Each verifier reacts only to changes whose data object is the
 * row itself.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Weryfikatory;

/// <summary>
/// Czy w strukturze wybrano dział.
/// </summary>
public class StrukturaDzialVerifier : RowVerifier<StrukturaWniosek>
{
    public override string Description => "Pole dział nie może być puste!!!";

    public StrukturaDzialVerifier(StrukturaWniosek row)
        : base(row)
    {
    }

    protected override bool IsValid()
    {
        // Any other structure type passes, so an empty department is allowed there.
        if (Row.TypStruktury == TypStruktury.Dzial && Row.Dzial == null)
            return false;
        return true;
    }

    public override VerifierType Type => VerifierType.Error;

    protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
}

/// <summary>
/// Czy w strukturze wybrano kierownika.
/// </summary>
public class StrukturaKierownikVerifier : RowVerifier<StrukturaWniosek>
{
    public override string Description => "Pole kierownik nie może być puste!!!";

    public StrukturaKierownikVerifier(StrukturaWniosek row)
        : base(row)
    {
    }

    protected override bool IsValid()
    {
        // Only the Kierownik type demands a manager; rows of the Dzial or Poziom type pass with it
        // empty.
        if (Row.TypStruktury == TypStruktury.Kierownik && Row.Kierownik == null)
            return false;
        return true;
    }

    public override VerifierType Type => VerifierType.Error;

    protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
}

/// <summary>
/// Czy w strukturze wybrano poziom.
/// </summary>
public class StrukturaPoziomVerifier : RowVerifier<StrukturaWniosek>
{
    public override string Description => "Pole poziom nie może być puste!!!";

    public StrukturaPoziomVerifier(StrukturaWniosek row)
        : base(row)
    {
    }

    protected override bool IsValid()
    {
        // Only the Poziom type demands a level; other types pass with it empty.
        if ((Row.TypStruktury == TypStruktury.Poziom) && (Row.Poziom == null))
            return false;
        return true;
    }

    public override VerifierType Type => VerifierType.Error;

    /// <summary>
    /// Changes reported on any object other than this row do not trigger the check.
    /// </summary>
    protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row;
}
