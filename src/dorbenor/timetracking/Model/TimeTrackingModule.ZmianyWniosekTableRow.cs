/*
 * Indexes and edits change records linked to employee requests, inside a Soneta business module.
 * Each nested Key class under the table builds an index entry from one reference field of
 * ZmianyWniosekRecord plus the row ID, and offers an indexer that narrows the table to the rows
 * pointing at a given object. The row class holds a record that is loaded only when first needed:
 * getters load it and resolve a stored reference. Every setter follows the same sequence:
 * before-edit hook, edit, access check, store, root lock, key resync for attached rows, after-edit
 * hook. A property and the key that indexes it read the same record field, so renaming or retyping
 * one means changing the other.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Kalendarz;
using Soneta.Zarzadzanie;
using Soneta.CRM;
using Soneta.Zasoby;
using Soneta.EwidencjaCzasu.Projekty;
using Soneta.ModulyDodatkowe;
using Soneta.Administracja;
using Soneta.EwidencjaCzasu;
using Soneta.WlasnyModul;
using Soneta.Handel;
using dorbenor.timetracking.core;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
	{
        public abstract partial class ZmianyWniosekTable : GuidedTable
        {
            /// <summary>
            /// Index over the Zmieniający reference, so the change rows tied to one Pracownik can
            /// be listed together. The indexer below is typed by Pracownik, the type of that field.
            /// </summary>
            public class ZmieniającyRelation : Key<ZmianyWniosek>
            {
                /// <summary>
                /// Internal constructor: the relation is built from inside the module against the
                /// table it indexes, not by callers outside the assembly.
                /// </summary>
                internal ZmieniającyRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Key tuple is (reference, row ID). The reference comes first, so entries for the
                /// same target sit next to each other. The row ID is appended, so two rows with the
                /// same reference still produce different tuples. The cast expects rec to be a
                /// ZmianyWniosekRecord and throws InvalidCastException otherwise.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).Zmieniający,
                        (object)row.ID
                    };

                /// <summary>
                /// Filters on the first key component only. For example, indexing with employee P
                /// yields a SubTable of just the rows whose Zmieniający equals P, whatever their
                /// IDs.
                /// </summary>
                public SubTable<ZmianyWniosek> this[Pracownik zmieniający] => new SubTable<ZmianyWniosek>((SubTable)this, (object)zmieniający);
            }

            /// <summary>
            /// Same (reference, ID) key pattern as above, here over the ZmianaWakatu field.
            /// </summary>
            public class ZmianaWakatuRelation : Key<ZmianyWniosek>
            {
                internal ZmianaWakatuRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// The ZmianaWakatu value leads the tuple, so lookups by vacancy change hit one
                /// contiguous range of entries.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).ZmianaWakatu,
                        (object)row.ID
                    };

                /// <summary>
                /// Returns a filtered SubTable view bound to the given ZmianaWakatu rather than a
                /// materialised list.
                /// </summary>
                public SubTable<ZmianyWniosek> this[ZmianaWakatu zmianawakatu] => new SubTable<ZmianyWniosek>((SubTable)this, (object)zmianawakatu);
            }

            /// <summary>
            /// Key over DeklaracjaKarmienie, letting all change rows of one declaration be reached
            /// from the declaration side.
            /// </summary>
            public class DeklaracjaKarmienieRelation : Key<ZmianyWniosek>
            {
                internal DeklaracjaKarmienieRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// The ID second component keeps entries distinct when several change rows point at
                /// the same declaration.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).DeklaracjaKarmienie,
                        (object)row.ID
                    };

                /// <summary>
                /// Indexing by a DeklaracjaKarmienie narrows the key to the entries whose first
                /// component matches it.
                /// </summary>
                public SubTable<ZmianyWniosek> this[DeklaracjaKarmienie deklaracjakarmienie] => new SubTable<ZmianyWniosek>((SubTable)this, (object)deklaracjakarmienie);
            }

            /// <summary>
            /// Key over the KarmienieManual reference, built the same way as the other relations in
            /// this table.
            /// </summary>
            public class KarmienieManualRelation : Key<ZmianyWniosek>
            {
                internal KarmienieManualRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Reads KarmienieManual straight from the raw record, not through the row
                /// property, so building the key does not go through the property getter.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).KarmienieManual,
                        (object)row.ID
                    };

                /// <summary>
                /// The SubTable is built on this key, so its rows follow key order: same reference,
                /// then ascending by the row ID component.
                /// </summary>
                public SubTable<ZmianyWniosek> this[KarmienieManual karmieniemanual] => new SubTable<ZmianyWniosek>((SubTable)this, (object)karmieniemanual);
            }

            /// <summary>
            /// Key over PrzeniesienieNadg, grouping change rows by the referenced transfer.
            /// </summary>
            public class PrzeniesienieNadgRelation : Key<ZmianyWniosek>
            {
                internal PrzeniesienieNadgRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// A row whose PrzeniesienieNadg is unset still yields a tuple, with whatever the
                /// field holds as the first element followed by its ID.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).PrzeniesienieNadg,
                        (object)row.ID
                    };

                /// <summary>
                /// Returns the change rows attached to one PrzeniesienieNadg.
                /// </summary>
                public SubTable<ZmianyWniosek> this[PrzeniesienieNadg przeniesienienadg] => new SubTable<ZmianyWniosek>((SubTable)this, (object)przeniesienienadg);
            }

            /// <summary>
            /// Key over the Obiegowka reference.
            /// </summary>
            public class ObiegowkaRelation : Key<ZmianyWniosek>
            {
                internal ObiegowkaRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Tuple layout matches every sibling relation: record field first, row.ID second.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).Obiegowka,
                        (object)row.ID
                    };

                /// <summary>
                /// SubTable of change rows linked to the given Obiegowka.
                /// </summary>
                public SubTable<ZmianyWniosek> this[Obiegowka obiegowka] => new SubTable<ZmianyWniosek>((SubTable)this, (object)obiegowka);
            }

            /// <summary>
            /// Key over ZmianaEtatUmowa.
            /// </summary>
            public class ZmianaEtatUmowaRelation : Key<ZmianyWniosek>
            {
                internal ZmianaEtatUmowaRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Uses the same field that the ZmianaEtatUmowa setter writes, so a change made
                /// through that setter is what this key must reflect.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).ZmianaEtatUmowa,
                        (object)row.ID
                    };

                /// <summary>
                /// Narrows to rows referencing one ZmianaEtatUmowa.
                /// </summary>
                public SubTable<ZmianyWniosek> this[ZmianaEtatUmowa zmianaetatumowa] => new SubTable<ZmianyWniosek>((SubTable)this, (object)zmianaetatumowa);
            }

            /// <summary>
            /// Key over NowyEtat.
            /// </summary>
            public class NowyEtatRelation : Key<ZmianyWniosek>
            {
                internal NowyEtatRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// NowyEtat leads the tuple; row.ID breaks ties between rows sharing it.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).NowyEtat,
                        (object)row.ID
                    };

                /// <summary>
                /// SubTable of rows whose NowyEtat equals the argument.
                /// </summary>
                public SubTable<ZmianyWniosek> this[NowyEtat nowyetat] => new SubTable<ZmianyWniosek>((SubTable)this, (object)nowyetat);
            }

            /// <summary>
            /// Key over NowyWakat.
            /// </summary>
            public class NowyWakatRelation : Key<ZmianyWniosek>
            {
                internal NowyWakatRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Built from the record field NowyWakat, paired with the row ID.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).NowyWakat,
                        (object)row.ID
                    };

                /// <summary>
                /// Returns the rows tied to a given NowyWakat.
                /// </summary>
                public SubTable<ZmianyWniosek> this[NowyWakat nowywakat] => new SubTable<ZmianyWniosek>((SubTable)this, (object)nowywakat);
            }

            /// <summary>
            /// Key over WorkTimeIntern.
            /// </summary>
            public class WorkTimeInternRelation : Key<ZmianyWniosek>
            {
                internal WorkTimeInternRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Same two-part key as the other relations, using the WorkTimeIntern field.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).WorkTimeIntern,
                        (object)row.ID
                    };

                /// <summary>
                /// View of the change rows bound to one WorkTimeIntern.
                /// </summary>
                public SubTable<ZmianyWniosek> this[WorkTimeIntern worktimeintern] => new SubTable<ZmianyWniosek>((SubTable)this, (object)worktimeintern);
            }

            /// <summary>
            /// Key over the DzienWolnySwSoboty field, whose type is DzienWolnySwSobota; the field
            /// name and the type name differ by one letter.
            /// </summary>
            public class DzienWolnySwSobotyRelation : Key<ZmianyWniosek>
            {
                internal DzienWolnySwSobotyRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// The field read here is DzienWolnySwSoboty, matching the row property of the same
                /// name.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).DzienWolnySwSoboty,
                        (object)row.ID
                    };

                /// <summary>
                /// The indexer parameter is typed DzienWolnySwSobota, the referenced row type, not
                /// the plural field name.
                /// </summary>
                public SubTable<ZmianyWniosek> this[DzienWolnySwSobota dzienwolnyswsoboty] => new SubTable<ZmianyWniosek>((SubTable)this, (object)dzienwolnyswsoboty);
            }

            /// <summary>
            /// Key over StartHourTakeOver.
            /// </summary>
            public class StartHourTakeOverRelation : Key<ZmianyWniosek>
            {
                internal StartHourTakeOverRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// StartHourTakeOver value first, then row.ID.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).StartHourTakeOver,
                        (object)row.ID
                    };

                /// <summary>
                /// Returns the rows linked to a given StartHourTakeOver.
                /// </summary>
                public SubTable<ZmianyWniosek> this[StartHourTakeOver starthourtakeover] => new SubTable<ZmianyWniosek>((SubTable)this, (object)starthourtakeover);
            }

            /// <summary>
            /// Key over StartHour.
            /// </summary>
            public class StartHourRelation : Key<ZmianyWniosek>
            {
                internal StartHourRelation(Soneta.Business.Table table)
                    : base(table)
                {
                }

                /// <summary>
                /// Reads StartHour from the record; the StartHour setter writes this same field.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => 
                    new object[]
                    {
                        (object)((ZmianyWniosekRecord)rec).StartHour,
                        (object)row.ID
                    };

                /// <summary>
                /// SubTable of the change rows pointing at one StartHour.
                /// </summary>
                public SubTable<ZmianyWniosek> this[StartHour starthour] => new SubTable<ZmianyWniosek>((SubTable)this, (object)starthour);
            }

            public partial class RejestracjeNieobecnosciRelation : Key<ZmianyWniosek>
            {
                /// <summary>
                /// Indexer for RejestracjaNieobecnosci, following the same SubTable pattern as the
                /// other relations.
                /// </summary>
                public SubTable<ZmianyWniosek> this[RejestracjaNieobecnosci rejestracjenieobecnosci] => new SubTable<ZmianyWniosek>((SubTable)this, (object)rejestracjenieobecnosci);
            }
        }

        [Caption("Wnioski - Zmiany")]
        public abstract partial class ZmianyWniosekRow : GuidedRow
        {
            /// <summary>
            /// Caches the concrete record so the property getters and setters can reach its typed
            /// fields without casting each time.
            /// </summary>
            protected override void AssignRecord(Record rec) => this.record = (ZmianyWniosekRecord)rec;

            /// <summary>
            /// Null until a record is assigned. Getters test it and call GetRecord first, and
            /// setters pass the null test on to GetEdit.
            /// </summary>
            ZmianyWniosekRecord record;

            /// <summary>
            /// Passes true to the GuidedRow base constructor.
            /// </summary>
            protected ZmianyWniosekRow() : base(true)
            {
            }

            /// <summary>
            /// The RejestracjeNadgodzin reference serves as the primary row, so reading PrimaryRow
            /// triggers the same lazy record load as that getter.
            /// </summary>
            protected override Row PrimaryRow => (Row)this.RejestracjeNadgodzin;

            /// <summary>
            /// Fixed length of 150 for the request status description.
            /// </summary>
            public const int StatusWnioskuOpisLength = 150;
            /// <summary>
            /// Fixed length of 150 for the description tied to Zmieniający.
            /// </summary>
            public const int ZmieniającyOpisLength = 150;
            /// <summary>
            /// Shares the "Wniosek pracowniczy" caption with most other reference properties, so
            /// the caption alone does not tell them apart.
            /// </summary>
            [Caption("Wniosek pracowniczy")]
            public RejestracjaNadgodzin RejestracjeNadgodzin
            {
              get
              {
                // The next line dereferences this.record, so it depends on GetRecord having
                // populated the field, as AssignRecord does.
                if (this.record == null)
                  this.GetRecord();
                // GetRowReference takes the record field by ref and returns it cast to
                // RejestracjaNadgodzin. A stored value of another row type would throw
                // InvalidCastException here.
                return (RejestracjaNadgodzin) this.GetRowReference(ref this.record.RejestracjeNadgodzin);
              }
              set
              {
                // The hook takes value by ref and runs first, so a handler can replace the
                // incoming value. Everything after it, including the access check, sees the
                // replaced value. The double cast requires this to be a ZmianyWniosek instance.
                ZmianyWniosekSchema.RejestracjeNadgodzinBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                // The first argument is true when no record is loaded yet, so the edit step is
                // told whether it must fetch the record before the field below is written.
                this.GetEdit(this.record == null, false);
                // Runs on the new target before the field is written, so an exception it raises
                // leaves the stored reference unchanged.
                this.CheckAccessDenied((Row) value);
                this.record.RejestracjeNadgodzin = value;
                // Called after the field is written, so it runs with the new reference already in
                // the record.
                this.LockGuidedRoot();
                // Detached rows skip the resync of the RejestracjeNadgodzin key; attached rows
                // resync it so the key reflects the new value.
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekRejestracjeNadgodzin);
                // Fires last, after the resync, so handlers observe the stored value and updated
                // key state.
                ZmianyWniosekSchema.RejestracjeNadgodzinAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public OdbiorNadgodzin OdbiorNadgodzin
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves the OdbiorNadgodzin reference from the record, loading the record first
                // when it is still null.
                return (OdbiorNadgodzin) this.GetRowReference(ref this.record.OdbiorNadgodzin);
              }
              set
              {
                // Handlers registered on OdbiorNadgodzinBeforeEdit may change value; when none are
                // registered the null-conditional call does nothing.
                ZmianyWniosekSchema.OdbiorNadgodzinBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                // Access is checked on the value as it stands after the hook.
                this.CheckAccessDenied((Row) value);
                this.record.OdbiorNadgodzin = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekOdbiorNadgodzin);
                ZmianyWniosekSchema.OdbiorNadgodzinAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public OdbiorNadgodzinKierownik OdbiorNadgodzinKierownik
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Casts the resolved reference to OdbiorNadgodzinKierownik, a separate field from
                // OdbiorNadgodzin though both carry the same caption.
                return (OdbiorNadgodzinKierownik) this.GetRowReference(ref this.record.OdbiorNadgodzinKierownik);
              }
              set
              {
                ZmianyWniosekSchema.OdbiorNadgodzinKierownikBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                // For a row whose record was already loaded, the first argument is false.
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.OdbiorNadgodzinKierownik = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekOdbiorNadgodzinKierownik);
                ZmianyWniosekSchema.OdbiorNadgodzinKierownikAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public WyjsciePrywatne WyjsciePrywatne
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Getter follows the same load-then-resolve pattern for WyjsciePrywatne.
                return (WyjsciePrywatne) this.GetRowReference(ref this.record.WyjsciePrywatne);
              }
              set
              {
                ZmianyWniosekSchema.WyjsciePrywatneBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.WyjsciePrywatne = value;
                // The root lock comes after assignment and before resync, the same order used by
                // every setter in this class.
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekWyjsciePrywatne);
                ZmianyWniosekSchema.WyjsciePrywatneAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public OdpracowanieWyjsciaPrywatnego OdpracowanieWyjsciaPrywatnego
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Returns the OdpracowanieWyjsciaPrywatnego reference held in the record.
                return (OdpracowanieWyjsciaPrywatnego) this.GetRowReference(ref this.record.OdpracowanieWyjsciaPrywatnego);
              }
              set
              {
                ZmianyWniosekSchema.OdpracowanieWyjsciaPrywatnegoBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.OdpracowanieWyjsciaPrywatnego = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekOdpracowanieWyjsciaPrywatnego);
                // After-edit hook for OdpracowanieWyjsciaPrywatnego; it runs only if every earlier
                // step returned without throwing.
                ZmianyWniosekSchema.OdpracowanieWyjsciaPrywatnegoAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public PracaZdalna PracaZdalna
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves PracaZdalna from the record.
                return (PracaZdalna) this.GetRowReference(ref this.record.PracaZdalna);
              }
              set
              {
                ZmianyWniosekSchema.PracaZdalnaBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.PracaZdalna = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekPracaZdalna);
                ZmianyWniosekSchema.PracaZdalnaAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public RejestracjaNieobecnosci RejestracjeNieobecnosci
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Reads the RejestracjeNieobecnosci field, the same name indexed by
                // RejestracjeNieobecnosciRelation.
                return (RejestracjaNieobecnosci) this.GetRowReference(ref this.record.RejestracjeNieobecnosci);
              }
              set
              {
                ZmianyWniosekSchema.RejestracjeNieobecnosciBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.RejestracjeNieobecnosci = value;
                this.LockGuidedRoot();
                // Keeps the RejestracjeNieobecnosci key in step with the new value once the row is
                // attached.
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekRejestracjeNieobecnosci);
                ZmianyWniosekSchema.RejestracjeNieobecnosciAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            /// <summary>
            /// StartHour and StartHourTakeOver carry the "Proces pracowniczy" caption, unlike the
            /// other references here.
            /// </summary>
            [Caption("Proces pracowniczy")]
            public StartHour StartHour
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                return (StartHour) this.GetRowReference(ref this.record.StartHour);
              }
              set
              {
                ZmianyWniosekSchema.StartHourBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                // Writes the field that StartHourRelation reads when it builds its key.
                this.record.StartHour = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekStartHour);
                ZmianyWniosekSchema.StartHourAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Proces pracowniczy")]
            public StartHourTakeOver StartHourTakeOver
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves StartHourTakeOver, which is indexed by StartHourTakeOverRelation.
                return (StartHourTakeOver) this.GetRowReference(ref this.record.StartHourTakeOver);
              }
              set
              {
                ZmianyWniosekSchema.StartHourTakeOverBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.StartHourTakeOver = value;
                this.LockGuidedRoot();
                // Without this resync, an attached row would stay filed under its old
                // StartHourTakeOver in that key.
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekStartHourTakeOver);
                ZmianyWniosekSchema.StartHourTakeOverAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public DzienWolnySwSobota DzienWolnySwSoboty
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // The property is named DzienWolnySwSoboty but returns the DzienWolnySwSobota
                // type.
                return (DzienWolnySwSobota) this.GetRowReference(ref this.record.DzienWolnySwSoboty);
              }
              set
              {
                ZmianyWniosekSchema.DzienWolnySwSobotyBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.DzienWolnySwSoboty = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekDzienWolnySwSoboty);
                ZmianyWniosekSchema.DzienWolnySwSobotyAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public WorkTimeIntern WorkTimeIntern
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves WorkTimeIntern from the record.
                return (WorkTimeIntern) this.GetRowReference(ref this.record.WorkTimeIntern);
              }
              set
              {
                ZmianyWniosekSchema.WorkTimeInternBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.WorkTimeIntern = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekWorkTimeIntern);
                ZmianyWniosekSchema.WorkTimeInternAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public NowyWakat NowyWakat
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves NowyWakat from the record.
                return (NowyWakat) this.GetRowReference(ref this.record.NowyWakat);
              }
              set
              {
                ZmianyWniosekSchema.NowyWakatBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.NowyWakat = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekNowyWakat);
                ZmianyWniosekSchema.NowyWakatAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public NowyEtat NowyEtat
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves NowyEtat from the record.
                return (NowyEtat) this.GetRowReference(ref this.record.NowyEtat);
              }
              set
              {
                ZmianyWniosekSchema.NowyEtatBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.NowyEtat = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekNowyEtat);
                ZmianyWniosekSchema.NowyEtatAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public ZmianaEtatUmowa ZmianaEtatUmowa
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves ZmianaEtatUmowa from the record.
                return (ZmianaEtatUmowa) this.GetRowReference(ref this.record.ZmianaEtatUmowa);
              }
              set
              {
                ZmianyWniosekSchema.ZmianaEtatUmowaBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.ZmianaEtatUmowa = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekZmianaEtatUmowa);
                ZmianyWniosekSchema.ZmianaEtatUmowaAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public Obiegowka Obiegowka
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves Obiegowka from the record.
                return (Obiegowka) this.GetRowReference(ref this.record.Obiegowka);
              }
              set
              {
                ZmianyWniosekSchema.ObiegowkaBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.Obiegowka = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekObiegowka);
                ZmianyWniosekSchema.ObiegowkaAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public PrzeniesienieNadg PrzeniesienieNadg
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves PrzeniesienieNadg from the record.
                return (PrzeniesienieNadg) this.GetRowReference(ref this.record.PrzeniesienieNadg);
              }
              set
              {
                ZmianyWniosekSchema.PrzeniesienieNadgBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.PrzeniesienieNadg = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekPrzeniesienieNadg);
                ZmianyWniosekSchema.PrzeniesienieNadgAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public KarmienieManual KarmienieManual
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves KarmienieManual from the record.
                return (KarmienieManual) this.GetRowReference(ref this.record.KarmienieManual);
              }
              set
              {
                ZmianyWniosekSchema.KarmienieManualBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.KarmienieManual = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekKarmienieManual);
                ZmianyWniosekSchema.KarmienieManualAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }

            [Caption("Wniosek pracowniczy")]
            public DeklaracjaKarmienie DeklaracjaKarmienie
            {
              get
              {
                if (this.record == null)
                  this.GetRecord();
                // Resolves DeklaracjaKarmienie from the record.
                return (DeklaracjaKarmienie) this.GetRowReference(ref this.record.DeklaracjaKarmienie);
              }
              set
              {
                ZmianyWniosekSchema.DeklaracjaKarmienieBeforeEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this, ref value);
                this.GetEdit(this.record == null, false);
                this.CheckAccessDenied((Row) value);
                this.record.DeklaracjaKarmienie = value;
                this.LockGuidedRoot();
                if (this.State != RowState.Detached)
                  this.ResyncSet(TimeTrackingModule.keyInfoZmianyWniosekDeklaracjaKarmienie);
                ZmianyWniosekSchema.DeklaracjaKarmienieAfterEdit?.Invoke((ZmianyWniosekRow)(ZmianyWniosek) this);
              }
            }
        }
	}
}
