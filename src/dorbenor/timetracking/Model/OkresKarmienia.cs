/*
 * Represents one period of a breastfeeding declaration, stored as a single Okres range. The DataOd
 * and DataDo setters validate against each other and against the employee's employment. The first
 * DataOd assignment also fills DataDo three months ahead, capped at the end of employment. OnAdded
 * either marks the declaration ended or positions an extension right after the latest period.
 * OkresKarmieniaGeneruj attaches such an extension to the employee's open declaration.
 */
using Soneta.Business;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Linq;


namespace dorbenor.timetracking.Model
{
    public sealed class OkresKarmienia : TimeTrackingModule.OkresKarmieniaRow
    {
        [Caption("Rozpoczęcie")]
        public new Date DataOd
        {
            get { return this.Okres.From; }
            set
            {
                if (value == Date.Empty) throw new Exception(CoreTools.Translate("Data Od nie może być pusta"));
                // The order check is skipped while the end is still empty, as on a newly created
                // period.
                if (value > Okres.To)
                    if (Okres.To != Date.Empty)
                        throw new Exception(CoreTools.Translate("Data Od musi być mniejsza od daty Do"));
                var okres = this.Pracownik.OkresZatrudnieniaEtatLubUmowa(new FromTo(value, value.AddMonths(3)));
                // If employment over [value, value + 3 months] starts later than value, the date
                // is rejected; for example, employment from 10.01 rejects 05.01.
                if (okres.From > value) throw new Exception(Soneta.Tools.CoreTools.Translate("Data od musi mieścić się w okresie zatrudnienia"));
                // First assignment: here this.DataOd is still empty, so the employment query runs
                // from an empty start.
                if (Okres.From == Date.Empty)
                {
                    var okres2 = this.Pracownik.OkresZatrudnieniaEtatLubUmowa(new FromTo(this.DataOd, value.AddMonths(3)));
                    // Example: value 15.01 with employment ending 31.03 gives 31.03, because 15.04
                    // is later; open-ended employment (empty or MaxValue) gives 15.04.
                    var dataDo = okres2.To == Date.Empty || okres2.To == Date.MaxValue ? value.AddMonths(3) : value.AddMonths(3) > okres2.To ? okres2.To : value.AddMonths(3);
                    this.Okres = new FromTo(value, dataDo);
                    // Okres is already set, so the DataDo setter validates against the new start.
                    this.DataDo = dataDo;
                    return;
                }
                // Later changes move only the start and keep the existing end.
                this.Okres = new FromTo(value, Okres.To);
            }
        }

        [Caption("Zakończenie")]
        public new Date DataDo
        {
            get { return this.Okres.To; }
            set
            {
                if (value == Date.Empty) throw new Exception(CoreTools.Translate("Data Od nie może być pusta"));
                // An end equal to the start is allowed, giving a one-day period.
                if (value < DataOd) throw new Exception(CoreTools.Translate("Data Do musi być większa od daty Od"));
                var okres = this.Pracownik.OkresZatrudnieniaEtatLubUmowa(new FromTo(this.DataOd, value));
                if (value > okres.To) throw new Exception(Soneta.Tools.CoreTools.Translate("Data do musi mieścić się w okresie zatrudnienia"));
                // For an ending period the date can only move earlier: with an end of 30.06, 15.06
                // is accepted and 10.07 throws.
                if (this.TypOkresuKarmienie == TypOkresuKarmienie.Zakończenie && value > this.DataDo)
                    throw new Exception(Strings.Ver_BF_DataPozaOkresemKarmienia);
                this.Okres = new FromTo(DataOd, value);
            }
        }

        [Caption("Liczba karmionych dzieci")]
        public new int LiczbaDzieci
        {
            get { return base.LiczbaDzieci; }
            set
            {
                // Only an upper bound of 9 is enforced here.
                if (value > 9) throw new Exception(Strings.Ver_BF_Dzieci_Max);
                base.LiczbaDzieci = value;
            }
        }

        /// <summary>
        /// This is false for an extension, whose end stays editable.
        /// </summary>
        public bool IsReadOnlyZakoncz { get { return TypOkresuKarmienie == TypOkresuKarmienie.Zakończenie || TypOkresuKarmienie == TypOkresuKarmienie.Rozpoczęcie; } }

        public bool IsReadOnlyZakonczenie { get { return TypOkresuKarmienie == TypOkresuKarmienie.Zakończenie; } }

        public OkresKarmienia(RowCreator creator) : base(creator)
        {

        }

        /// <summary>
        /// The type must be set before AddRow, because OnAdded branches on it.
        /// </summary>
        public OkresKarmienia(DeklaracjaKarmienie deklaracjakarmienie, TypOkresuKarmienie typokresukarmienie, Pracownik pracownik, WFWorkflow wfworkflow) : base(deklaracjakarmienie, pracownik)
        {
            this.WFWorkflow = wfworkflow;
            this.TypOkresuKarmienie = typokresukarmienie;
        }

        protected override void OnAdded()
        {
            
            if (this.TypOkresuKarmienie == TypOkresuKarmienie.Zakończenie) this.DeklaracjaKarmienie.ZakonczonoPrzerwe = true;
            if (this.TypOkresuKarmienie == TypOkresuKarmienie.Przedłużenie)
            {
                // Other periods of the same declaration, found by excluding this row's Guid. If
                // the latest of them ends 30.06, the extension starts 01.07. Because Okres.From is
                // still empty, that also fills DataDo to 01.10 or the end of employment.
                var okresDo = this.DeklaracjaKarmienie.OkresyKarmienia.Where(x => x.Guid != this.Guid).ToArray();
                this.DataOd = okresDo.Max(x => x.DataDo).AddDays(1);
                var deklaracja = okresDo.FirstOrDefault();
                // The child count is copied from the first other period, or 0 if none is found.
                this.LiczbaDzieci = deklaracja?.LiczbaDzieci ?? 0;
            }

            // base.OnAdded runs for every period, after an extension has taken its dates.
            base.OnAdded();
        }

        public static IRow OkresKarmieniaGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            var module = TimeTrackingModule.GetInstance(workflow.Session);
            var condition = new FieldCondition.Equal("ZakonczonoPrzerwe", false);
            // This uses the same open-declaration lookup as the "DKZ" path in
            // DeklaracjaKarmienieGeneruj.
            var deklaracja = module.DeklKarmienia.WgPracownik[pracownik][condition].FirstOrDefault();
            if (deklaracja is null) throw new Exception("Brak deklaracji karmienia do zmiany");
            
            var przedluzenie = new OkresKarmienia(deklaracja, TypOkresuKarmienie.Przedłużenie, pracownik, workflow);
            module.OkresyKarmienia.AddRow(przedluzenie);
            // The status is set after AddRow; unlike a declaration's start period, an extension
            // begins as sent rather than as a draft.
            przedluzenie.StatusWniosku = StatusWniosku.Wysłany;
            przedluzenie.WFWorkflow = workflow;
       

            return przedluzenie;
        }
    }
}
