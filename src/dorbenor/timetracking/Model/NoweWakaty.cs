/*
 * Derives from NowyWakatTable and adds no members of its own.
 */
using Soneta.Business;
using Soneta.Types;
using static dorbenor.timetracking.Model.TimeTrackingModule;
using Soneta.Kadry.Zaswiadczenia;

namespace dorbenor.timetracking.Model;

public class NoweWakaty : NowyWakatTable
{

}
