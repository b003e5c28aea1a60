/*
 * Blocks, as an error, a submitted absence request whose absence definition would go over its
 * limit. The check runs again when the request's Okres, Definicja, IlośćDni or Norma changes.
 * IsValid first handles the two fixed force-majeure definition names by looking at the employee's
 * limit entries directly. For every other request it asks the request's summary worker how much of
 * the limit would remain. Description puts the limit into the message and translates it when the
 * logged-in manager's interface language is not Polish.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using System;
using System.Globalization;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{
    public class LimitNieobecnościVerifier : ColVerifier<RejestracjaNieobecnosci>
    {
        public LimitNieobecnościVerifier(RejestracjaNieobecnosci wniosek) : base(wniosek, "")
        {
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only edits to the request row itself, in one of the four listed properties, start
            // the check again. Edits to other parts of the registration do not.
            return data == Row.WnisekNieobecnosc
                && (property == "Okres" || property == "Definicja" || property == "IlośćDni" || property == "Norma");
        }

        protected override bool IsValid()
        {
            string nazwa = Row.DefinicjaNieobecnosci.Nazwa;
            // For the two named definitions, the request passes at once when no limit is defined.
            // It also passes when the employee has no limit entry of that definition overlapping
            // the request period and the day count fits within the limit's value. Otherwise it
            // goes on to the general check below.
            if (nazwa == "Zwolnienie od pracy - siła wyższa (dni)" || nazwa == "Zwolnienie od pracy - siła wyższa(godz.)")
            {
                if (Row.DefinicjaNieobecnosci.Limit == null)
                    return true;
                RowCondition cond = new FieldCondition.Equal("Definicja", Row.DefinicjaNieobecnosci.Limit);
                if (!Row.Pracownik.Limity[cond].Any(x => x.Okres.IsIntersected(Row.WnisekNieobecnosc.Okres))
                    && Row.WnisekNieobecnosc.IlośćDni <= Row.DefinicjaNieobecnosci.Limit.Limit)
                    return true;
            }
            // Open periods, requests without a definition, and requests in any state other than
            // submitted pass without checking the limit.
            if (!Row.WnisekNieobecnosc.Okres.IsClosedPeriod() || Row.WnisekNieobecnosc.Definicja == null || Row.WnisekNieobecnosc.Stan != StanWnioskuUrlopowego.Złożony)
                return true;
            DefinicjaLimitu limit = Row.WnisekNieobecnosc.Definicja.Limit;
            if (limit == null)
                return true;
            WniosekUrlopowy.PodsumowanieWorker podsumowanie = new WniosekUrlopowy.PodsumowanieWorker() { WniosekUrlopowy = Row.WnisekNieobecnosc };
            // Hour-based limits compare the remaining hours with zero, and day-based limits
            // compare the remaining days. A remainder of exactly zero still passes.
            if (limit.NaliczanieNaGodziny)
                return podsumowanie.PozostajeGodz >= Time.Zero;
            return podsumowanie.PozostajeDni >= 0d;
        }

        public override string Description
        {
            get
            {
                if (!object.Equals(CoreTools.CulturePL, GetJezykKierownika(Row.Pracownik)))
                    return string.Format(Strings.Ver_LimitNieobecnosci, CoreTools.Translate(Row.WnisekNieobecnosc.Definicja.Limit.ToString()));
                return string.Format(Strings.Ver_LimitNieobecnosci, Row.WnisekNieobecnosc.Definicja.Limit);
            }
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            // The manager is the host of the web user tied to the session's login. When there is
            // no web user, or its host is not an employee, Polish is assumed.
            Pracownik kierownik = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;
            if (kierownik == null)
                return CoreTools.CulturePL;
            return new PracownikWebUserInfoWorker() { Pracownik = kierownik }.UICulture;
        }
    }
}
