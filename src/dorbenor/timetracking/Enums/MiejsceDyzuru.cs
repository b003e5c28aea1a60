/*
 * Duty place. Brak (0) has an empty, hidden Caption and is the default. Inny is an alias of Other
 * (2), and Dom is 3.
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
 public enum MiejsceDyzuru
         {
        [Caption("")]
        [Hidden]
        Brak = 0,

        [Caption("Biuro")]
        Office = 1,

        [Caption("Inne")]
        Other = 2,
        [Caption("Dom")]
        Dom = 3,
        [Caption("Inny")]
        Inny = Other,
    }

}
