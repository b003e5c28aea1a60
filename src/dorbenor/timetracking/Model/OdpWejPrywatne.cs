/*
 * Empty table class for private-exit work-off records, extending its generated base table.
 */
using Soneta.Core;
using Soneta.Tools;


namespace dorbenor.timetracking.Model
{
    public class OdpWejPrywatne : TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoTable
    {
    }
}
