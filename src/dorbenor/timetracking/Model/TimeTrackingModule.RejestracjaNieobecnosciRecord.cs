/*
 * Holds the stored field values of one absence-registration row as a plain record. Load fills
 * every field from a RecordReader in one fixed sequence, and Clone produces an independent copy
 * that can be edited without touching the original. The nested Numer and OsobaAdres records belong
 * to this record: they are created with it and read through their own Load calls partway through
 * the sequence. The three memo fields are not read by Load, start null, and are copied only when
 * present.
 */
namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        #region Rekord RejestracjaNieobecnosciRecord
        public sealed class RejestracjaNieobecnosciRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Created together with the record and never reassigned to null, so Load and Clone
            /// call into it without a null check; OsobaAdres follows the same rule.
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

            public Soneta.Types.Date Dzien;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Kierownik;

            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow AnulowanieKierownik;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;

            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow AnulowanieWFWorkflow;

            /// <summary>
            /// Stored and read as an int; the cast in Load keeps any integer, including one with no
            /// matching enum member.
            /// </summary>
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;

            /// <summary>
            /// Memo fields stay null until something assigns them; the row's OsobaPrzyczyna getter,
            /// for example, creates its memo on first read.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;

            public Soneta.Business.MemoText HistoriaKomentarzy;

            [Soneta.Business.ParentTableAttribute("WniosekUrlopowy")]
            public Soneta.Business.IRow WnisekNieobecnosc;

            [Soneta.Business.ParentTableAttribute("DefinicjaNieobecnosci")]
            public Soneta.Business.IRow DefinicjaNieobecnosci;

            public bool BylaDodatkowaAkceptacja;

            public bool BylaDodatkowaAkceptacjaAnulowanie;

            [Soneta.Types.MaxLengthAttribute(30)]
            public string OsobaImie = "";

            [Soneta.Types.MaxLengthAttribute(81)]
            public string OsobaNazwisko = "";

            public Soneta.Kadry.KodStPokrewienstwa OsobaStPokrewienstwa;

            public Soneta.Core.CoreModule.AdresRecord OsobaAdres = new Soneta.Core.CoreModule.AdresRecord();

            public Soneta.Business.MemoText OsobaPrzyczyna;

            public bool ClosedAutoTask;

            public bool AnulowanieClosedAutoTask;

            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone copies references, so without the following lines the clone
                // would share Numer, OsobaAdres and the memo objects, and editing the clone's
                // address would change the original too.
                TimeTrackingModule.RejestracjaNieobecnosciRecord clone = ((TimeTrackingModule.RejestracjaNieobecnosciRecord)(this.MemberwiseClone()));
                clone.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                clone.OsobaAdres = ((Soneta.Core.CoreModule.AdresRecord)(this.OsobaAdres.Clone()));
                // A memo that was never created stays null in the clone rather than being created
                // here.
                if ((this.Komentarz != null))
                {
                    clone.Komentarz = this.Komentarz.Clone();
                }
                if ((this.HistoriaKomentarzy != null))
                {
                    clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                if ((this.OsobaPrzyczyna != null))
                {
                    clone.OsobaPrzyczyna = this.OsobaPrzyczyna.Clone();
                }
                return clone;
            }

            public override void Load(Soneta.Business.RecordReader creator)
            {
                // The reads must follow the stored order exactly, because each call takes the next
                // value from the reader. Reading one field out of turn would shift every later
                // field.
                this.Guid = creator.Read_guid();
                // Numer reads its own fields from the same reader, so this call must stay between
                // Guid and Symbol.
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // The string passed to Read_Row names the table used to resolve the stored
                // reference into a row.
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Dzien = creator.Read_date();
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
                this.WnisekNieobecnosc = creator.Read_Row("WnioskiUrlopowe");
                this.DefinicjaNieobecnosci = creator.Read_Row("DefNieobecnosci");
                this.BylaDodatkowaAkceptacja = creator.Read_boolean();
                this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
                this.OsobaImie = creator.Read_string();
                this.OsobaNazwisko = creator.Read_string();
                this.OsobaStPokrewienstwa = ((Soneta.Kadry.KodStPokrewienstwa)(creator.Read_int()));
                // The address record reads its own fields in place, again from the shared reader,
                // before the two trailing flags.
                this.OsobaAdres.Load(creator);
                this.ClosedAutoTask = creator.Read_boolean();
                this.AnulowanieClosedAutoTask = creator.Read_boolean();
            }
        }
        #endregion Rekord
    }
}
