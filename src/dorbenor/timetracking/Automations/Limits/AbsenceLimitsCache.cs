/*
 * Keeps limit definitions by name for one session, so repeated lookups by the limit processors
 * reach the module's name index only once per name. Clear empties the store; the processor calls
 * it once the run's transaction is committed.
 */
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Kalend;

namespace dorbenor.timetracking.Automations.Limits;

public class AbsenceLimitsCache
{
    public AbsenceLimitsCache(Session context)
    {
        _session = context;
        _limitsCache = new Dictionary<string, DefinicjaLimitu>();
    }

    public DefinicjaLimitu RetrieveLimitByName(string name)
    {
        if (_limitsCache.TryGetValue(name, out var limit))
        {
            return limit;
        }

        var definicjaLimitu = KalendModule.GetInstance(_session).DefinicjeLimitow.WgNazwy[name];
        // Add cannot meet a duplicate key here because TryGetValue has just missed for this name.
        _limitsCache.Add(name, definicjaLimitu);
        return definicjaLimitu;
    }

    public void Clear()
    {
        _limitsCache.Clear();
    }

    private Session _session;
    private readonly Dictionary<string, DefinicjaLimitu> _limitsCache;
}
