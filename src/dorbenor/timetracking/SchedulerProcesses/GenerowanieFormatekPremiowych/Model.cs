/*
 * XML shape of a bonus export: a Root element holding a Dodatki list of Dodatek entries, one per
 * employee bonus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace dorbenor.timetracking.SchedulerProcesses.GenerowanieFormatekPremiowych
{
    [XmlRoot(ElementName = "Root")]
    public class Premie
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to handle the type; the same holds
        /// for PremieModel.
        /// </summary>
        public Premie() { }

        public Premie(ICollection<PremieModel> premieHandlowcyModel)
        {
            Model = premieHandlowcyModel.ToArray();
        }

        [XmlArray(ElementName = "Dodatki")]
        [XmlArrayItem(ElementName = "Dodatek", Type = typeof(PremieModel))]
        public PremieModel[] Model { get; set; }
    }

    public class PremieModel
    {
        public PremieModel() { }

        public PremieModel(string pracownik, string definicja, string nazwa, DateTime dataAktualizacji, bool aktualizuj, decimal podstawa, string symbol)
        {
            Pracownik = pracownik;
            Definicja = definicja;
            Nazwa = nazwa;
            // Stored as text in year-month-day form.
            DataAktualizacji = dataAktualizacji.ToString("yyyy-MM-dd");
            Aktualizuj = aktualizuj;
            // decimal.ToInt32 drops the fraction toward zero, so 600.75 with "PLN" becomes "600
            // PLN".
            Podstawa = $"{decimal.ToInt32(podstawa)} {symbol}";
            Symbol = symbol;
        }

        public string Pracownik { get; set; }
        public string Definicja { get; set; }
        public string Nazwa { get; set; }
        public string DataAktualizacji { get; set; }
        public bool Aktualizuj { get; set; }
        public string Podstawa { get; set; }
        public string Symbol { get; set; }
    }
}
