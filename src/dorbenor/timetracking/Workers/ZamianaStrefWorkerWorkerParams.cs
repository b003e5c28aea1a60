/*
 * Worker parameters bound to the given context: a date that defaults to the current moment, and a
 * TypZamiany value.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Workers;

public class ZamianaStrefWorkerWorkerParams : ContextBase
{
    public Date Data { get; set; } = Date.Now;

    public TypZamiany Typ { get; set; }

    public ZamianaStrefWorkerWorkerParams(Context context) : base(context)
    {
    }
}
