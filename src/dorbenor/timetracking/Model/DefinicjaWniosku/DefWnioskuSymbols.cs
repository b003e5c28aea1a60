/*
 * Holds the short symbol strings that identify request definition kinds, such as overtime, absence
 * or Start Hour requests. Four symbols are public static fields without an attribute. The rest are
 * read-only static properties, each marked with DefWnioskiAttribute. Code that looks for that
 * attribute therefore finds only the properties and never the four fields.
 */
using dorbenor.timetracking.Attributes;
using System;

namespace dorbenor.timetracking.Model.DefinicjaWniosku
{
    public class DefWnioskuSymbols
    {
        /// <summary>
        /// These fields can be reassigned at run time, unlike the property-based symbols below.
        /// </summary>
        public static string WyjsciePrywatne = "WP";
        public static string NowyWakat = "NW";
        public static string NoweZatrudnienie = "NE";
        public static string ZmianaWarunkowZatrudnienia = "ZEU";

        /// <summary>
        /// Each marked property returns a fixed literal on every call.
        /// </summary>
        [DefWnioskiAttribute()]
        public static String OdbiorNadgodzin { get { return "ON"; } }
        [DefWnioskiAttribute()]
        public static String OdbiorNadgodzinWniosekKierownika { get { return "ONK"; } }
        [DefWnioskiAttribute()]
        public static String OdpracowanieWyjsciaPrywatnego { get { return "OWP"; } }
        [DefWnioskiAttribute()]
        public static String PracaZdalna { get { return "PZD"; } }
        [DefWnioskiAttribute()]
        public static String RejestracjaNadgodzin { get { return "RN"; } }
        [DefWnioskiAttribute()]
        public static String WniosekNieobecnosc { get { return "WN"; } }
        [DefWnioskiAttribute()]
        public static String PublikacjaPlanuPracy { get { return "TSP"; } }
        [DefWnioskiAttribute()]
        public static String PublikacjaZmodyfikowanegoGrafiku { get { return "TSMP"; } }
        [DefWnioskiAttribute()]
        public static String StartHour { get { return "SH"; } }
        [DefWnioskiAttribute()]
        public static String PrzejecieStartHour { get { return "SHTO"; } }
        [DefWnioskiAttribute()]
        public static String DzienWolnyZaSwieto { get { return "DWSS"; } }
        [DefWnioskiAttribute()]
        public static String PrzerwaNaKarmienia { get { return "DK"; } }
        [DefWnioskiAttribute()]
        public static String WniosekObiegówka { get { return "WOHR"; } }
        [DefWnioskiAttribute()]
        public static String WorkTimeIntern { get { return "WTI"; } }
        [DefWnioskiAttribute()]
        public static String RejCzasuPracy { get { return "WRCP"; } }
    }
}
