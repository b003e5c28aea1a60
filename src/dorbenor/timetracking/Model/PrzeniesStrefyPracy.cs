/*
 * Extends the PrzeniesStrefyPracy row, built either by the row factory or under a
 * PozycjaPrzeniesStref, with the time still left on its StrefaRozliczajaca after this row and rows
 * from later-dated zones are counted.
 */
namespace dorbenor.timetracking.Model;

public class PrzeniesStrefyPracy : TimeTrackingModule.PrzeniesStrefyPracyRow
{
    public PrzeniesStrefyPracy(Soneta.Business.RowCreator creator) : base(creator)
    {
    }

    public PrzeniesStrefyPracy(PozycjaPrzeniesStref pozycjaprzeniesieniestref) : base(pozycjaprzeniesieniestref)
    {
    }

    public Soneta.Types.Time CzasZostalo
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            // Counts only rows on the same StrefaRozliczajaca whose position lies on a different
            // Strefa with a working day after this one's; earlier-dated rows are not subtracted.
            time = Module.PrzeniesStrPracy.WgStrefaRozliczajaca[StrefaRozliczajaca].Where(x =>
                x.PozycjaPrzeniesStref.Strefa != PozycjaPrzeniesStref.Strefa &&
                x.PozycjaPrzeniesStref.Strefa.DzienPracy.Data >
                PozycjaPrzeniesStref.Strefa.DzienPracy.Data).ToList().Aggregate(time,
                (current, item) => current + item.RozliczonyCzas);
            // Example: CzasOdbior 8:00, this row 2:00 and later rows 3:00 leave 3:00.
            return StrefaRozliczajaca.CzasOdbior - (RozliczonyCzas + time);
        }
    }
}
