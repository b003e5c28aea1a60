/*
 * Fails an OkresKarmienia row when the employee already has an accepted StartHour entry whose
 * OkresDzien is the period's DataDo. It then puts that entry's Okres text into _miesiac for
 * Description. Periods in which every date falls under a calendar with TypKalendarza "Zadaniowy"
 * skip the lookup.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using static Soneta.Kalend.KalendModule;
using Soneta.Tools;
using Soneta.Types;
using System.Linq;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.Kalend;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class ZamknieteShVerifier : RowVerifier<OkresKarmienia>
{
    private string _miesiac;

    public ZamknieteShVerifier(OkresKarmienia row) : base(row)
    {
    }

    public override string Description => string.Format(Strings.Ver_SH_Zamkniete, _miesiac);

    protected override bool IsValid()
    {
        if (IsZadaniowy())
            return true;

        var module = TimeTrackingModule.GetInstance(Row.Session);
        // LessEqual and GreaterEqual on the same DataDo together match only an OkresDzien equal to
        // DataDo.
        RowCondition rc = new FieldCondition.LessEqual("OkresDzien", Row.DataDo);
        rc &= new FieldCondition.GreaterEqual("OkresDzien", Row.DataDo);
        rc &= new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany);
        var list = module.StartHours.WgPracownik[Row.DeklaracjaKarmienie.Pracownik][rc].CreateView().ToList<StartHour>();
        if (list.Count > 0)
        {
            _miesiac = list.FirstOrDefault()?.Okres.ToString();
            return false;
        }

        return true;
    }

    private bool IsZadaniowy()
    {
        // The first date whose employment calendar has any other TypKalendarza value ends the loop
        // with false; an empty Okres yields true.
        foreach (Date date in Row.Okres)
        {
            if (Row.Pracownik[date].Etat.Kalendarz.Features.GetString("TypKalendarza") != "Zadaniowy")
                return false;
        }

        return true;
    }

    public override VerifierType Type => VerifierType.IndependentVerifier;

    protected override bool IsAccept(object data, string property, VerifierAction action)
    {
        return data == Row;
    }
}
