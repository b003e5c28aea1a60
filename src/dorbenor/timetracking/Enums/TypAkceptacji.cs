/*
 * Acceptance modes (TypAkceptacji, 0 to 5) and decision kinds (TypDecyzji, 1 to 7), each member
 * with a Caption.
 */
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
 public enum TypAkceptacji
  {
        [Caption("Podstawowa")]
        Podstawowa,
        [Caption("Dodatkowa")]
        Dodatkowa,
        [Caption("Razem")]
        Razem,
        /// <summary>
        /// ZwyklyKier = 3 restates the implicit next value after Razem (2).
        /// </summary>
        [Caption("Zwykly kier")]
        ZwyklyKier = 3,
        [Caption("Bezwarunkowa")]
        Bezwarunkowa = 4,
        [Caption("Kier moze zatwierdzac samemu")]
        KierMozeZatwierdzacSamemu = 5,
    }
    /// <summary>
    /// TypDecyzji starts at 1, so default(TypDecyzji) is 0 with no name. Odrzuć and
    /// OdrzućAnulowanie are aliases of Odrzuc (2) and OdrzucAnulowanie (5), so each of those
    /// numbers has two names.
    /// </summary>
    public enum TypDecyzji
  {
        [Caption("Zaakceptuj")]
        Zaakceptuj = 1,

        [Caption("Odrzuć")]
        Odrzuc = 2,

        [Caption("Anuluj")]
        Anuluj = 3,
        [Caption("Zaakceptuj anulowanie")]
        ZaakceptujAnulowanie = 4,

        [Caption("Odrzuć anulowanie")]
        OdrzucAnulowanie = 5,
        [Caption("Zaakceptuj zmiane")]
        ZaakceptujZmiane = 6,
        [Caption("Odrzuć zmiane")]
        OdrzućZmiane = 7,
        [Caption("Odrzuć")]
        Odrzuć = Odrzuc,
        [Caption("Odrzuć anulowanie")]
        OdrzućAnulowanie = OdrzucAnulowanie,
    }

}
