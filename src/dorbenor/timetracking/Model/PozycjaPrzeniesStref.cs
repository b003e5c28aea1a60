/*
 * Extends the PozycjaPrzeniesStref row with a display string and a flag telling whether any time
 * has been transferred against it, read from Module.PozPrzeniesStref.WgPozycjaPrzenies. Both
 * constructors only forward to the base row.
 */
namespace dorbenor.timetracking.Model;

public class PozycjaPrzeniesStref : TimeTrackingModule.PozycjaPrzeniesStrefRow
{
    public PozycjaPrzeniesStref(Soneta.Business.RowCreator creator) : base(creator)
    {
    }

    public PozycjaPrzeniesStref(ZamianaStref zamianastref) : base(zamianastref)
    {
    }

    public bool RozliczoneWyjscie
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            // Adds up PrzeniesionyCzas of every row indexed under this position. With no rows the
            // total stays Time.Zero, so the flag is true only for a positive sum; 0:30 plus 1:00,
            // for example, gives true.
            time = Module.PozPrzeniesStref.WgPozycjaPrzenies[this].ToList().Aggregate(time,
                (current, item) => current + item.PrzeniesionyCzas);

            return time > Soneta.Types.Time.Zero;
        }
    }

    public override string ToString()
    {
        // When a PozycjaPrzenies is linked, its text and its NowyOkresRoliczeniowy are shown
        // instead of this row's ID and period.
        if (PozycjaPrzenies != null)
        {
            return $"ID: {PozycjaPrzenies} Okres rozliczeniowy: {PozycjaPrzenies.NowyOkresRoliczeniowy}";
        }
        else
        {
            return $"ID: {ID} Okres rozliczeniowy: {NowyOkresRoliczeniowy}";
        }
    }
}
