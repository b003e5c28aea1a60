/*
 * Read-only view of the terms an employment request carries: its kind, period, working-time
 * fraction, pay rates, bonus range, company car and contract. Every implementer is also a row.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.core.Interface.Base
{
    /// <summary>
    /// Employment request (internal, external, change of employment): the fields its verifiers check.
    /// </summary>
    public interface IWniosekHrZatrudnienie : IRow
    {
        string RodzajZatrudnienia { get; }
        FromTo OkresZatrudnienia { get; }
        Fraction Wymiar { get; }
        Currency Stawka { get; }
        bool GodzinowaStawka { get; }
        Currency StawkaGodzinowa { get; }
        Currency PremiaOd { get; }
        Currency PremiaDo { get; }
        bool SamochodSluzbowy { get; }
        Date SamochodSluzbowyOd { get; }
        MemoText Uzasadnienie { get; }
        Umowa Umowa { get; }
    }
}
