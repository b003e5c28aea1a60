/*
 * Adds display text and request lookup to a change-request row. The two UI properties each prefer
 * one stored value and fall back to another. WniosekBase picks whichever linked request is set, as
 * a common IWniosekBase, so callers need not check each reference type.
 */
using dorbenor.timetracking.Interface;
using Soneta.AddIns;
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Types;
using static dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmianyWniosek : ZmianyWniosekRow
    {
        /// <summary>
        /// When no Zmieniający object is linked, the stored description text ZmieniającyOpis is
        /// shown instead.
        /// </summary>
        public string ZmieniajacyUi
        {
            get
            {
                if (Zmieniający != null)
                    return Zmieniający.ToString();
                else
                    return ZmieniającyOpis;
            }
        }
        /// <summary>
        /// A description of null or empty counts as missing, so the text of the StatusWniosku value
        /// is used.
        /// </summary>
        public string StatusWnioskuUi
        {
            get
            {
                if (!string.IsNullOrEmpty(StatusWnioskuOpis))
                    return StatusWnioskuOpis;
                else
                    return StatusWniosku.ToString();
            }
        }
        public IWniosekBase WniosekBase() 
        {
            // Each reference is cast to IWniosekBase so the ?? chain has one type. The first
            // non-null one in this order wins, and if all are null the result is
            // DeklaracjaKarmienie, which may itself be null.
            return
              (IWniosekBase)RejestracjeNadgodzin ??
              (IWniosekBase)OdbiorNadgodzin ??
              (IWniosekBase)OdbiorNadgodzinKierownik ??
              (IWniosekBase)WyjsciePrywatne ??
              (IWniosekBase)OdpracowanieWyjsciaPrywatnego ??
              (IWniosekBase)PracaZdalna ??
              (IWniosekBase)RejestracjeNieobecnosci ??
              (IWniosekBase)StartHour ??
              (IWniosekBase)StartHourTakeOver ??
              (IWniosekBase)DzienWolnySwSoboty ??
              (IWniosekBase)WorkTimeIntern ??
              (IWniosekBase)NowyWakat ??
              (IWniosekBase)ZmianaWakatu ??
              (IWniosekBase)NowyEtat ??
              (IWniosekBase)ZmianaEtatUmowa ??
              (IWniosekBase)Obiegowka ??
              (IWniosekBase)PrzeniesienieNadg ??
              DeklaracjaKarmienie;
        }
    }
}
