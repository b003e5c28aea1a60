/*
 * Names the PozZamianyStref table type on top of TimeTrackingModule.PozycjaZamianaStrefTable and
 * adds no members of its own.
 */
namespace dorbenor.timetracking.Model;

public class PozZamianyStref : TimeTrackingModule.PozycjaZamianaStrefTable
{
}
