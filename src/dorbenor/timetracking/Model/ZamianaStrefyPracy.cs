/*
 * Extends the ZamianaStrefyPracy row with the days and time still left on its StrefaRozliczajaca
 * after this row and rows from later-dated zones are counted.
 */
using Soneta.Kalend;

namespace dorbenor.timetracking.Model;

public class ZamianaStrefyPracy : TimeTrackingModule.ZamianaStrefyPracyRow
{
    public ZamianaStrefyPracy(Soneta.Business.RowCreator creator) : base(creator)
    {
    }

    public ZamianaStrefyPracy(PozycjaZamianaStref pozycjazamianastref) : base(pozycjazamianastref)
    {
    }

    public int DniZostalo
    {
        get
        {
            // Counts only rows on the same StrefaRozliczajaca whose Strefa differs and falls on a
            // later working day. Example: DniOdbior 5, this row 2 and later rows 1 leave 2.
            var suma = Module.ZamianyStrPracy.WgStrefaRozliczajaca[StrefaRozliczajaca].Where(x =>
                    x.PozycjaZamianaStref.Strefa != this.PozycjaZamianaStref.Strefa &&
                    x.PozycjaZamianaStref.Strefa.DzienPracy.Data >
                    this.PozycjaZamianaStref.Strefa.DzienPracy.Data)
                .Sum(x => x.RozliczoneDni);
            return StrefaRozliczajaca.DniOdbior - (RozliczoneDni + suma);
        }
    }

    public Soneta.Types.Time CzasZostalo
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            // Applies the same filter as DniZostalo to RozliczonyCzas and subtracts the result
            // from CzasOdbior.
            time = Module.ZamianyStrPracy.WgStrefaRozliczajaca[StrefaRozliczajaca].Where(x =>
                x.PozycjaZamianaStref.Strefa != PozycjaZamianaStref.Strefa &&
                x.PozycjaZamianaStref.Strefa.DzienPracy.Data >
                PozycjaZamianaStref.Strefa.DzienPracy.Data).ToList().Aggregate(time,
                (current, item) => current + item.RozliczonyCzas);
            return StrefaRozliczajaca.CzasOdbior - (RozliczonyCzas + time);
        }
    }
}
