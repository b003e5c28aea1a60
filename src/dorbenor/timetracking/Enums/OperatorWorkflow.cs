/*
 * Kinds of actor in a workflow step, numbered 0 to 13 with no gaps or aliases. The first three are
 * implicit and the rest explicit.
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
 public enum OperatorWorkflow
         {
        [Caption("Pracownik")]
        Pracownik,
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Dodatkowy kierownik")]
        DodatkowyKierownik,
        /// <summary>
        /// Admin = 3 restates the implicit next value. A member inserted above it would alias Admin
        /// rather than renumber it.
        /// </summary>
        [Caption("Admin")]
        Admin = 3,
        [Caption("Operator")]
        Operator = 4,
        [Caption("Operator admin")]
        OperatorAdmin = 5,
        [Caption("Pracownik 2")]
        Pracownik2 = 6,
        [Caption("HR")]
        HR = 7,
        [Caption("Pracownik 3")]
        Pracownik3 = 8,
        [Caption("Kierkowniki")]
        Kierkowniki = 9,
        [Caption("Kadry")]
        Kadry = 10,
        [Caption("Dzial IT")]
        DzialIT = 11,
        [Caption("Dzial ksiegowosci")]
        DzialKsiegowosci = 12,
        [Caption("Dzial magazynu")]
        DzialMagazynu = 13,
    }

}
