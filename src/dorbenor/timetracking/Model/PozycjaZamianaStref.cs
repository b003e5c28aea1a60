/*
 * Extends the PozycjaZamianaStref row with a shortcut to the working day of its Strefa, a
 * settlement status and two visibility flags. The status compares the days and overtime held on
 * Strefa with totals summed from the rows that Module.ZamianyStrPracy.WgPozycjaZamianaStref
 * indexes under this position. It is recomputed on every read, so it follows those rows as they
 * are added or removed. Zamieniona alone decides which visibility flag is set.
 */
using Soneta.Kalend;
using Soneta.Tools;

namespace dorbenor.timetracking.Model;

public class PozycjaZamianaStref : TimeTrackingModule.PozycjaZamianaStrefRow
{
    public PozycjaZamianaStref(Soneta.Business.RowCreator creator) : base(creator)
    {
    }

    public PozycjaZamianaStref(ZamianaStref zamianastref) : base(zamianastref)
    {
    }

    /// <summary>
    /// Returns null rather than throwing when no Strefa is attached.
    /// </summary>
    public DzienPracy OtworzDzien() => Strefa?.DzienPracy;

    public dorbenor.timetracking.Enums.RodzajZamianyStrefa Rozliczono
    {
        get
        {
            // Without a Strefa there is nothing to compare, so the status falls back to
            // WyborOkresu.
            if (Strefa == null)
                return dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
            var rodzajDni = dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny;
            // Both totals read the same index; an empty index gives 0 days and Time.Zero.
            var suma = Module.ZamianyStrPracy.WgPozycjaZamianaStref[this].Sum(x => x.RozliczoneDni);
            var time = Soneta.Types.Time.Zero;
            time = Module.ZamianyStrPracy.WgPozycjaZamianaStref[this].ToList().Aggregate(time,
                (current, item) => current + item.RozliczonyCzas);
            // Days count as settled only when three things hold: RozliczonoDni is set, the booked
            // days reach Strefa.DniNadgodziny, and the booked time equals Strefa.CzasNadgodziny
            // exactly. Otherwise any positive day count marks them NieRozliczony. For example,
            // DniNadgodziny 2 with 1 day booked gives NieRozliczony.
            if (RozliczonoDni && Strefa.DniNadgodziny <= suma && Strefa.CzasNadgodziny == time)
            {
                rodzajDni = dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny;
            }
            else if (Strefa.DniNadgodziny > 0)
            {
                rodzajDni = dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
            }
            else
            {
                rodzajDni = dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
            }

            var rodzajCzas = dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
            {
                // Time is Bezplatny on an exact match and NieRozliczony when something non-zero
                // but different is booked; otherwise it is WyborOkresu. A zero CzasNadgodziny with
                // nothing booked also matches exactly and gives Bezplatny.
                if (Strefa.CzasNadgodziny == time)
                {
                    rodzajCzas = dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny;
                }
                else if (time != Soneta.Types.Time.Zero)
                {
                    rodzajCzas = dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
                }
                else
                {
                    rodzajCzas = dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
                }
            }

            // NieRozliczony on either side wins. When the days are WyborOkresu, the time result is
            // returned; otherwise the result is Bezplatny. Example: DniNadgodziny 0,
            // CzasNadgodziny 3:00 and 1:00 booked give WyborOkresu for days and NieRozliczony for
            // time, so the status is NieRozliczony.
            switch (rodzajDni)
            {
                case dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny:
                    switch (rodzajCzas)
                    {
                        case dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony:
                            return dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
                        default:
                            return dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny;
                    }
                case dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony:
                    if (rodzajCzas == dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny)
                        return dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
                    else
                    {
                        return dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
                    }
                case dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu:
                    switch (rodzajCzas)
                    {
                        case dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny:
                            return dorbenor.timetracking.Enums.RodzajZamianyStrefa.Bezplatny;
                        case dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony:
                            return dorbenor.timetracking.Enums.RodzajZamianyStrefa.NieRozliczony;
                        default:
                            return dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
                    }
                default:
                    return dorbenor.timetracking.Enums.RodzajZamianyStrefa.WyborOkresu;
            }
        }
    }

    /// <summary>
    /// Both flags read Zamieniona, so exactly one of them is true at any time.
    /// </summary>
    public bool IsVisibleOdbiory => !Zamieniona;
    public bool IsVisibleRozliczenie => Zamieniona;
}
