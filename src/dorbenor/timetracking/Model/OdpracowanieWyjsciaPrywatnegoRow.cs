/*
 * Base row for OdpracowanieWyjsciaPrywatnego: it keeps the current record, links the composite
 * Numer to that record and to this row, and checks writes to Symbol with schema hooks, trimming
 * and a 10-character limit.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System.ComponentModel;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        [CaptionAttribute("Odpracowanie wyjscia prywatnego")]
        public abstract partial class OdpracowanieWyjsciaPrywatnegoRow : GuidedRow, IRowInvoker
        {
            private OdpracowanieWyjsciaPrywatnegoRecord record;
            public const int SymbolLength = 10;

            protected override void AssignRecord(Record rec)
            {
                this.record = (OdpracowanieWyjsciaPrywatnegoRecord)rec;
                // Numer keeps its own reference to the record's Numer part; a null record passes
                // null on.
                Numer.AssignRecord(this.record?.Numer);
            }

            private void initializer()
            {
                Numer.AssignParent(this, "Numer");
            }

            [Description("Informacje o numerze wniosku")]
            [Category("Ogólne")]
            public NumerDokumentu Numer { get; } = new NumerDokumentu();

            protected OdpracowanieWyjsciaPrywatnegoRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Constructor for a new row: the employee must be given, while the definition is
            /// stored as passed, null included.
            /// </summary>
            protected OdpracowanieWyjsciaPrywatnegoRow(DefWniosku definicja, [Required] Pracownik pracownik) : base(true)
            {
                if (pracownik == null)
                    throw new RequiredException(this, "Pracownik");
                initializer();
                // GetRecord makes the record available before the two fields are written.
                GetRecord();
                record.Definicja = definicja;
                record.Pracownik = pracownik;
            }

            /// <summary>
            /// No primary row: this row stands on its own, not under a parent.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    // The BeforeEdit hook gets the value by ref and may replace it, so trimming
                    // and the length check run on the hook's result.
                    OdpracowanieWyjsciaPrywatnegoSchema.SymbolBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Length is checked after trimming: "ABCDEFGHIJ  " becomes 10 characters and
                    // passes, while "ABCDEFGHIJK" (11) throws.
                    if (value != null && value.Length > SymbolLength)
                        throw new ValueToLongException(this, "Symbol", SymbolLength);
                    // Puts the row into edit state before the record is written, and the AfterEdit
                    // hook then sees the stored value.
                    GetEdit(record == null, false);
                    record.Symbol = value;
                    OdpracowanieWyjsciaPrywatnegoSchema.SymbolAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
                }
            }

        }

    }
}
