/*
 * Worker action on employees that recalculates absence limits for a chosen date. Process rejects
 * an empty date, then Initialize selects employees whose history overlaps the date's calendar year
 * and registers six limit processors sharing one cache. Every processor runs for every employee
 * inside one transaction committed at the end. An exception for one employee is traced and skips
 * that employee's remaining processors, while other employees still run and are committed.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Automations.Limits.Implementations;
using dorbenor.timetracking.Automations.Limits.Interfaces;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Automations.Limits.AbsenceLimitsProcessor), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Automations.Limits;

public class AbsenceLimitsProcessor
{
    private readonly List<ILimitProcessor> _limitProcessors = new List<ILimitProcessor>();

    [Context]
    public Session Session { get; set; }

    [Context]
    public Context Context { get; set; }

    [Context]
    public Date Data { get; set; }

    private List<Pracownik> Pracownicy { get; set; }

    private AbsenceLimitsCache Cache { get; set; }

    [Action("Automat do limitów", Mode = ActionMode.SingleSession | ActionMode.Progress)]
    public void Process()
    {
        if (Data == Date.Empty)
        {
            throw new Exception(CoreTools.Translate("DATA NIE MOŻE BYĆ PUSTA"));
        }

        var stopwatch = new Stopwatch();
        stopwatch.Start();
        Initialize();

        // Session.Logout(true) opens the editing transaction, so the changes from all employees
        // are committed together at the end.
        using (ITransaction transaction = Session.Logout(true))
        {
            foreach (var pracownik in Pracownicy)
            {
                try
                {
                    foreach (var processor in _limitProcessors)
                    {
                        processor.Calculate(pracownik, Data);
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine($"{pracownik}-{ex.Message}", "Automat do limitów - logi");
                }
            }

            transaction.Commit();
        }

        Cache.Clear();
        stopwatch.Stop();
        var timeTaken = stopwatch.Elapsed;
        Trace.WriteLine(timeTaken.ToString(), "CZAS");
    }

    private void Initialize()
    {
        // The range runs from the first to the last day of the calendar year that contains Data.
        var dateRange = new FromTo(Data.FirstDayYear(), Data.LastDayYear());
        // An employee qualifies when at least one history record has both its validity period and
        // its job period intersecting that year.
        RowCondition.Exists dateRowCondition = new RowCondition.Exists("PracHistorie", "Pracownik", 
            RowCondition.IsIntersected("Aktualnosc", dateRange) 
            & RowCondition.IsIntersected("Etat.Okres", dateRange));

        Pracownicy = KadryModule.GetInstance(Session)
            .Pracownicy
            .WgKodu[dateRowCondition]
            .ToList();
            
        Cache = new AbsenceLimitsCache(Session);

        _limitProcessors.Add(new HolidayLeaveLimit(Cache, Context));
        _limitProcessors.Add(new AdditionalHolidayLimit(Cache, Context));
        _limitProcessors.Add(new AnniversaryLimit(Cache));
        _limitProcessors.Add(new VolunteerLimit(Cache, Context));
        _limitProcessors.Add(new OfficerAndAVPAboveLimit(Cache, Session));
        _limitProcessors.Add(new BirthdayDayOffLimit(Cache));
    }
}
