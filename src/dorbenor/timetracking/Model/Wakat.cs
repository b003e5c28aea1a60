/*
 * Defines vacancy and budgeted vacancy rows whose Kod is auto-numbered through GeneratorKodu.
 * Adding a row with an empty Kod assigns "?". The Kod setter hands any value starting with "?" to
 * code generation against its table's WgKodu index. Pole exposes the raw stored field to the
 * numbering interface.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using Soneta.Core;
using dorbenor.timetracking;

namespace dorbenor.timetracking.Model
{
    public class Wakat : TimeTrackingModule.WakatRow, IPoleAutonumerowane
    {
        
        #region Właściwości Pochodne
        public override string ToString()
        {
            return $"Wakat: {Stanowisko}";
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Replacing an empty Kod with "?" lets the setter's prefix check start code generation for
        /// the new row.
        /// </summary>
        protected override void OnAdded()
        {
            if (Kod == "") Kod = "?";
        }
        #endregion
        #region Właściwości
        [AttributeInheritance]
        [NumeratorItem]
        [NumeratorInfo(NumeratorInfoType.Last, NumeratorInfoFields.KOD)]
        public String Kod
        {
            get
            {
                return GeneratorKodu.Kod(this, base.Kod);
            }
            set
            {
                base.Kod = GeneratorKodu.Temp(this, value);
                // The check reads back through the getter after Temp has stored the value, and a
                // leading "?" has GeneratorKodu fill the code from the Wakaty.WgKodu index.
                if (Kod.StartsWith("?"))
                    GeneratorKodu.Generate(this, Table.Module.Wakaty.WgKodu, 6, true);
            }
        }
        String IPoleAutonumerowane.Pole
        {
            // Reads the stored field directly, skipping the getter's GeneratorKodu.Kod conversion,
            // while writes still go through the Kod setter.
            get { return (String)GetFieldValue("Kod"); }
            set { Kod = value; }
        }
        #endregion

    }

    public class WakatBudzet : TimeTrackingModule.WakatBudzetRow, IPoleAutonumerowane
    {

        #region Właściwości Pochodne
        public override string ToString()
        {
            return "Wakat budżet: " + Stanowisko;
        }
        #endregion

        #region Overrides
        protected override void OnAdded()
        {
            if (Kod == "") Kod = "?";
            // Budget rows also default Rok to the current year when added.
            Rok = Date.Now.Year;
        }

        
        #endregion
        #region Właściwości
        [AttributeInheritance]
        [NumeratorItem]
        [NumeratorInfo(NumeratorInfoType.Last, NumeratorInfoFields.KOD)]
        public String Kod
        {
            get
            {
                return GeneratorKodu.Kod(this, base.Kod);
            }
            set
            {
                base.Kod = GeneratorKodu.Temp(this, value);
                if (Kod.StartsWith("?"))
                    GeneratorKodu.Generate(this, Table.Module.WakatyBudzet.WgKodu, 6, true);
            }
        }
        String IPoleAutonumerowane.Pole
        {
            get { return (String)GetFieldValue("Kod"); }
            set { Kod = value; }
        }
        #endregion

    }
}
