using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 /// <summary>
 /// NowyAnulowanie has no explicit value and gets 4 by following Zaakceptowany... Odrzucony = 3.
 /// </summary>
 public enum StatusWniosku : int
    {
        [Caption("Nowy")]
        Nowy = 0,
        [Caption("Do Akceptacji")]
        DoAkceptacji = 1,
        [Caption("Zaakceptowany")]
        Zaakceptowany = 2,
        [Caption("Odrzucony")]
        Odrzucony = 3,
        [Caption("Nowy anulowanie")]
        NowyAnulowanie,
        [Caption("Do Akceptacji anulowanie")]
        DoAkceptacjiAnulowanie = 5,
        [Caption("Odrzucony anulowanie")]
        OdrzuconyAnulowanie = 6,
        [Caption("Anulowany")]
        Anulowany = 7,
        [Caption("Dodatkowa akceptacja")]
        DoDodatkowejAkceptacji = 8,
        [Caption("Zmieniony")]
        Zmieniony = 9,
        [Caption("Dodatkowa akceptacja anulowania")]
        DoDodatkowejAkceptacjiAnulowanie = 10
    }


    /// <summary>
    /// Reduced status set for simple requests. Zaakceptowamy is 1 here, unlike Zaakceptowany (2) in
    /// StatusWniosku.
    /// </summary>
    public enum StatusWnioskuSimple : int
    {
        [Caption("Nowy")]
        Nowy = 0,
        [Caption("Zaakceptowany")]
        Zaakceptowamy = 1,
        [Caption("Anulowany")]
        Anulowany = 2,
    }




}
