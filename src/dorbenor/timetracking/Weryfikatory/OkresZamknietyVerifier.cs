/*
 * Fails an OkresKarmienia row when any of its dates lies in a month already closed by the lock day
 * from GlobalHelper.DzienBlokady. Up to that day of the current month, dates in the previous month
 * are still open; after it, only dates from the current month onward pass. A lock day of zero or
 * less turns the check off.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using Soneta.Business;
using static Soneta.Kalend.KalendModule;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.Kalend;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class OkresZamknietyVerifier : RowVerifier<OkresKarmienia>
{
    public OkresZamknietyVerifier(OkresKarmienia row) : base(row)
    {
    }

    public string GetHrEmail => Row.Session.TimeTrackingCoreConfig().HREmail;
    public override string Description => string.Format(Strings.Ver_ClosedPeriodAcept, GetHrEmail);

    protected override bool IsValid()
    {
        var setDay = GlobalHelper.DzienBlokady(Row.Session);
        if (setDay <= 0)
            return true;

        foreach (Date date in Row.Okres)
        {
            // Example with a lock day of 10: on the 15th a date in the previous month fails. On
            // the 10th or earlier that date passes, since its next month starts on this month's
            // 1st, while dates two months back fail.
            if (Date.Today.Day > setDay)
            {
                if (date < Date.Today.FirstDayMonth())
                    return false;
            }

            if (Date.Today.Day <= setDay)
            {
                if (date.AddMonths(1).FirstDayMonth() < Date.Today.FirstDayMonth())
                    return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Checks only DataDo and moves the cutoff one day later. With a lock day of 10, an end date in
    /// the previous month still passes on the 11th.
    /// </summary>
    protected bool IsValidPlussOne()
    {
        var setDay = GlobalHelper.DzienBlokady(Row.Session);
        if (setDay <= 0)
            return true;

        if (Date.Today.Day > setDay + 1)
        {
            if (Row.DataDo < Date.Today.FirstDayMonth())
                return false;
        }

        if (Date.Today.Day <= setDay + 1)
        {
            if (Row.DataDo.AddMonths(1).FirstDayMonth() >= Date.Today.FirstDayMonth())
                return true;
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
