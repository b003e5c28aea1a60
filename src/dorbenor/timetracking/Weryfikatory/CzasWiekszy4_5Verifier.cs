/*
 * Raises a warning, which does not block saving, when a time entry on a working day is longer than
 * 4 hours 30 minutes. Rows with no entry, days with a registered absence and days without a
 * resolved calendar day all pass.
 */
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Weryfikatory
{
  public class CzasWiekszy4_5Verifier<T> : RowVerifier where T : IWniosek
  {
    private readonly IDoba<T> wniosek;

    public override string Description
    {
      get
      {
        return Strings.Ver_CzasWiekszy4_5;
      }
    }

    public CzasWiekszy4_5Verifier(IDoba<T> row)
      : base(row)
    {
      wniosek = row;
    }

    protected override bool IsValid()
    {
      if (wniosek == null)
        return true;
      if (GlobalVerificators.CzyJestNieobecnoscDay(wniosek))
        return true;

      Soneta.Kalend.Dzien dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, wniosek.Dzien);
      if(dzien == null)
        return true;
      // Only a working-day type fails, and only for more than 4:30, so exactly 4:30 passes and
      // 5:00 on a day off passes.
      if (dzien.Definicja.Typ == Soneta.Kalend.TypDnia.Praca && wniosek.Czas > new Time(4, 30))
        return false;

      return true;
    }

    public override VerifierType Type
    {
      get
      {
        return VerifierType.Warning;
      }
    }

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
      // The warning is re-evaluated on every change, regardless of the property or action.
      return true;
    }

  }
}
