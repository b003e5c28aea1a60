/*
 * Holds the stored values of one OdbiorNadgodzinKierownik row as public fields, with attributes
 * for length limits, required columns and parent tables. Load fills the fields, except the two
 * memo texts, from a RecordReader in one fixed sequence. Clone copies the record with
 * MemberwiseClone, then gives the copy its own Numer record and its own memo texts.
 */
namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        #region Rekord OdbiorNadgodzinKierownikRecord
        public sealed class OdbiorNadgodzinKierownikRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Numer is created with the record and is loaded and cloned through its own methods,
            /// so Load and Clone both expect it to be non-null.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();

            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";

            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;

            public Soneta.Types.Date DataAkceptacji;

            public Soneta.Types.Date DataAnulowania;

            [Soneta.Business.ParentTableAttribute("DefWniosku")]
            public Soneta.Business.IRow Definicja;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Kierownik;

            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow AnulowanieKierownik;

            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;

            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow AnulowanieWFWorkflow;

            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;

            /// <summary>
            /// Load never reads the two memo fields, so they stay null until set; the row's getters
            /// create them on first read.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;

            public Soneta.Business.MemoText HistoriaKomentarzy;

            public Soneta.Types.Date Dzien;

            public Soneta.Types.Time OdGodz;

            public Soneta.Types.Time Czas;

            public Soneta.Types.Time CzasKiero;

            public int OdbieraneDni;

            public dorbenor.timetracking.Enums.TypOdbioru TypOdbioru;

            public Soneta.Types.Time OdGodzDay;

            public Soneta.Types.FromTo OkresRoliczeniowy;

            public bool BylaDodatkowaAkceptacja;

            public bool BylaDodatkowaAkceptacjaAnulowanie;

            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone is shallow, so the copy starts out sharing Numer and the memo
                // objects with the original. Those are replaced below, while the IRow references
                // stay shared.
                TimeTrackingModule.OdbiorNadgodzinKierownikRecord clone = ((TimeTrackingModule.OdbiorNadgodzinKierownikRecord)(this.MemberwiseClone()));
                clone.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                // A memo that was never read or set is still null, so it is cloned only when
                // present, and a null memo stays null in the copy.
                if ((this.Komentarz != null))
                {
                    clone.Komentarz = this.Komentarz.Clone();
                }
                if ((this.HistoriaKomentarzy != null))
                {
                    clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                return clone;
            }

            public override void Load(Soneta.Business.RecordReader creator)
            {
                // Each read takes the next stored value, so this order must match the stored
                // column order; moving, adding or dropping one read shifts every later field onto
                // the wrong value.
                this.Guid = creator.Read_guid();
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // Pracownik, Kierownik and AnulowanieKierownik are all read as rows of the same
                // table.
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                // The stored int is cast without a range check, so an unknown number becomes an
                // enum value with no named member.
                this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
                this.Dzien = creator.Read_date();
                this.OdGodz = creator.Read_time();
                this.Czas = creator.Read_time();
                this.CzasKiero = creator.Read_time();
                this.OdbieraneDni = creator.Read_int();
                this.TypOdbioru = ((dorbenor.timetracking.Enums.TypOdbioru)(creator.Read_int()));
                this.OdGodzDay = creator.Read_time();
                this.OkresRoliczeniowy = creator.Read_FromTo();
                this.BylaDodatkowaAkceptacja = creator.Read_boolean();
                this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
            }
        }
        #endregion Rekord
    }
}
