/*
 * Runs the recalculation of one Pracownik under a ZamianaStref header and records a log of it.
 * PrzeliczPracownika writes a header through AddLog and hands the header row, Pracownik, log and
 * transaction to the helper chosen by TypZamiany. It then commits the UI. AddLog mirrors every
 * line into both the Log and ZapisLoga.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.Model;

public class ZamianaStref : TimeTrackingModule.ZamianaStrefRow
{
    /// <summary>
    /// The header is logged before the switch, so an unknown TypZamiany still leaves it in both
    /// logs before ArgumentOutOfRangeException is thrown. PrzeniesienieOdpracowanPrzezdniówki only
    /// logs the header and commits nothing.
    /// </summary>
    public void PrzeliczPracownika(Pracownik pracownik, Log log, ITransaction transaction)
    {
        AddLog(log, "Pracownik: " + pracownik.Kod + ": " + pracownik.ImięNazwisko, line: false, newPrac: true);
        switch (this.TypZamiany)
        {
            case TypZamiany.ZamianaNadgodzin:
                ZamianaNadgodzin.CreateZamianaNadgodzin(this, pracownik, log, transaction);
                transaction.CommitUI();
                break;
            case TypZamiany.PrzeniesienieWyjscPrywatnych:
                PrzeniesienieWyjscPrywatnych.CreatePrzeniesienieWyjscPrywatnych(this, pracownik, log, transaction);
                transaction.CommitUI();
                break;

            case TypZamiany.PrzeniesienieOdpracowanPrzezdniówki:
                break;

            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    /// <summary>
    /// Lines land in the same order in both sinks, and a null message becomes an empty line. For
    /// example, newPrac true and line false write three entries: an empty line, a row of asterisks
    /// and the message. With line true, a dash rule also goes before and after the message.
    /// </summary>
    public void AddLog(Log log, string? message, bool line = false, bool newPrac = false)
    {
        if (line)
        {
            log.WriteLine("--------------------------------------------------------------------------------------------------");
            this.ZapisLoga.Add("--------------------------------------------------------------------------------------------------");
        }

        if (newPrac)
        {
            log.WriteLine("");
            this.ZapisLoga.Add("");
            log.WriteLine("******************************************************************");
            this.ZapisLoga.Add("******************************************************************");
        }

        log.WriteLine(message ?? "");
        this.ZapisLoga.Add(message ?? "");
        if (!line)
            return;
        log.WriteLine("--------------------------------------------------------------------------------------------------");
        this.ZapisLoga.Add("--------------------------------------------------------------------------------------------------");
    }


    /// <summary>
    /// Both flags follow TypZamiany; for PrzeniesienieOdpracowanPrzezdniówki neither is true.
    /// </summary>
    public bool IsVisibilityZamiana => TypZamiany == TypZamiany.ZamianaNadgodzin;
    public bool IsVisibilityPrzeniesienie => TypZamiany == TypZamiany.PrzeniesienieWyjscPrywatnych;
}
