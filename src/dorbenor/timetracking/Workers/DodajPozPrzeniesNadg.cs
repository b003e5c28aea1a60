/*
 * For a chosen day, creates one ZamianaStref transfer document holding one position for each
 * matching overtime-transfer record (PrzeniesNadg). The action does anything only when Haslo
 * equals the fixed string in the code; otherwise it returns silently. If no record matches the
 * day, nothing is added. All rows are created in a single transaction committed at the end.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.DodajPozPrzeniesNadg), typeof(dorbenor.timetracking.Workers.DodajPozPrzeniesNadgParams))]

namespace dorbenor.timetracking.Workers;

public class DodajPozPrzeniesNadg
{
    [Context]
    public Session Session { get; set; }

    [Context]
    public DodajPozPrzeniesNadgParams Params { get; set; }

    [Action("Dodaj pozycje przeniesienia nadgodzin", Mode = ActionMode.SessionLock)]
    public void DodajPrzeniesienia()
    {
        if (Params.Haslo == "<PASSWORD>")
        {
            using var ctx = Session.Logout(true);
            var inst = TimeTrackingModule.GetInstance(Session);

            // Selects PrzeniesNadg rows whose Dzien field equals Params.Dzien, read through the
            // WgPracownik index.
            RowCondition condition = new FieldCondition.Equal("Dzien", Params.Dzien);
            var list = inst.PrzeniesNadg.WgPracownik[condition].ToList();

            if (list.Count == 0)
            {
                return;
            }

            var zamiana = new ZamianaStref();
            // The document is added to its table before its fields are set. Every position below
            // is created with it as the parent.
            inst.ZamianyStref.AddRow(zamiana);

            zamiana.TypZamiany = TypZamiany.Przeniesnienie;
            zamiana.Data = Date.Today;
            // The list is non-empty at this point, so the first record supplies the document's
            // settlement period.
            zamiana.Okres = list.FirstOrDefault().OkresRoliczeniowy;


            foreach (var p in list)
            {
                PozycjaPrzeniesStref pozycja = new PozycjaPrzeniesStref(zamiana);
                inst.PozPrzeniesStref.AddRow(pozycja);
                pozycja.Pracownik = p.Pracownik;
                pozycja.RodzajZamiany = RodzajZamiany.PrzeniesienieNadgodzin;
                // The new settlement period is calculated separately for each employee from that
                // record's day.
                pozycja.NowyOkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(p.Pracownik, p.Dzien);
                pozycja.DataOkres = p.Dzien;
                pozycja.Przeniesiony = true;
                // Both the transferred time and its Ori copy start with the record's Czas.
                pozycja.PrzeniesionyCzas = p.Czas;
                pozycja.PrzeniesionyCzasOri = p.Czas;
            }
            ctx.Commit();
        }
    }
}

public class DodajPozPrzeniesNadgParams : ContextBase
{
    public DodajPozPrzeniesNadgParams(Context context) : base(context)
    {
    }

    [Priority(0)]
    public string Haslo { get; set; }

    public Date Dzien { get; set; }
}
