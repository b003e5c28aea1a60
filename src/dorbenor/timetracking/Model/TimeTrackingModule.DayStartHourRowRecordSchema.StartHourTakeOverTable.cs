using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text;
using System.Linq;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Kalend;
using Soneta.Ksiega;
using Soneta.KadryPlace;
using Soneta.Web.Business;


using dorbenor.timetracking.Core;

using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    #region StartHour

    public partial class TimeTrackingModule : Soneta.Business.Module
    {

        public abstract partial class DayStartHourRow : Soneta.Business.GuidedRow
        {
            [Caption("Pierwsza przerwa czas")]
            public Soneta.Types.Time Przerwa1Czas
            {
                get
                {
                    // The record is loaded lazily on first read, so a getter may touch storage.
                    if (record == null)
                        GetRecord();
                    return record.Przerwa1Czas;
                }
                set
                {
                    // Before-edit handlers receive the value by reference and may replace it.
                    // Whatever they leave is what gets stored, and they run before the row is put
                    // into edit mode.
                    DayStartHourSchema.Przerwa1CzasBeforeEdit?.Invoke((DayStartHourRow)this,ref value);
                    // This puts the row into edit mode before the record field is written. The
                    // argument tells it whether the record still has to be fetched first.
                    GetEdit(record == null);
                    record.Przerwa1Czas = value;
                    // After-edit handlers run only once the new value is in the record, so they
                    // can read it back through the property.
                    DayStartHourSchema.Przerwa1CzasAfterEdit?.Invoke((DayStartHourRow)this);
                }
            }
            [Caption("Druga przerwa od godziny")]
            public Soneta.Types.Time Przerwa2OdGodziny
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Przerwa2OdGodziny;
                }
                set
                {
                    DayStartHourSchema.Przerwa2OdGodzinyBeforeEdit?.Invoke((DayStartHourRow)this,ref value);
                    GetEdit(record == null);
                    record.Przerwa2OdGodziny = value;
                    // Verifiers are queued only while the row is attached to the session. A
                    // detached row being filled in before it is added gets no break checks from
                    // this setter.
                    if (State != RowState.Detached)
                    {
                        // Each assignment queues a new set of six verifier instances for this row.
                        // They run when the session verifies, not here, so the assignment itself
                        // never rejects a value.
                        Session.Verifiers.Add(new Weryfikatory.OgGodzPrzerwa2KarmienieLessZeroVerifie((DayStartHour)this));
                        Session.Verifiers.Add(new Weryfikatory.OgGodzPrzerwa2KarmienieGreater24Verifier((DayStartHour)this));
                        Session.Verifiers.Add(new Weryfikatory.Przerwa2WnioskiCzasPracyVerifier((DayStartHour)this));
                        Session.Verifiers.Add(new Weryfikatory.Przerwa2CzasWNormieDobowejVerifier((DayStartHour)this));
                        Session.Verifiers.Add(new Weryfikatory.Przerwa1NachodziPrzerwa2Verifier((DayStartHour)this));
                        Session.Verifiers.Add(new Weryfikatory.Przerwa2NachodziLBVerifier((DayStartHour)this));
                    }
                    // This runs after the verifiers are queued, so handlers here see the new value
                    // but not the verification results.
                    DayStartHourSchema.Przerwa2OdGodzinyAfterEdit?.Invoke((DayStartHourRow)this);
                }
            }
            [Caption("Pierwsza przerwa czas")]
            public Soneta.Types.Time Przerwa2Czas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Przerwa2Czas;
                }
                set
                {
                    DayStartHourSchema.Przerwa2CzasBeforeEdit?.Invoke((DayStartHourRow)this,ref value);
                    GetEdit(record == null);
                    record.Przerwa2Czas = value;
                    DayStartHourSchema.Przerwa2CzasAfterEdit?.Invoke((DayStartHourRow)this);
                }
            }
            [System.ComponentModel.Browsable(false)]
            public DaysStartHour Table
            {
                get
                {
                    return (DaysStartHour)base.Table;
                }
            }
            [System.ComponentModel.Browsable(false)]
            public TimeTrackingModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return DaysStartHourTableInfo;
                }
            }
            /// <summary>
            /// Zwraca uprawnienia dost??pu obiektu.
            /// </summary>
            /// <returns>Uprawnienia dost??pu obiektu.</returns>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                // The rights are computed first, and registered handlers may then lower or change
                // the result through the reference parameter.
                AccessRights retValue = this.CalcObjectRight();
                DayStartHourSchema.OnCalcObjectRight?.Invoke((DayStartHourRow)this,ref retValue);
                return retValue;
            }
            /// <summary>
            /// Zwraca uprawnienia dost??pu obiektu nadrz??dnego.
            /// </summary>
            /// <returns>Uprawnienia dost??pu obiektu nadrz??dnego.</returns>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                // The parent rights go through the same handler chain as the object rights, so a
                // handler can override what CalcParentsObjectRight returned.
                AccessRights retValue = this.CalcParentsObjectRight();
                DayStartHourSchema.OnCalcParentsObjectRight?.Invoke((DayStartHourRow)this,ref retValue);
                return retValue;
            }
            /// <summary>
            /// Indicates whether this object is read-only for the current user.
            /// </summary>
            /// <returns>True if the object is not modifiable; otherwise false.</returns>
            protected override bool CalcReadOnly()
            {
                // The row is writable by default. Only a registered OnCalcReadOnly handler can
                // make it read-only.
                bool retValue = false;
                DayStartHourSchema.OnCalcReadOnly?.Invoke((DayStartHourRow)this,ref retValue);
                return retValue;
            }
            /// <summary>
            /// Zwraca uprawnienia dost??pu obiektu nadrz??dnego.
            /// </summary>
            /// <returns>Uprawnienia dost??pu obiektu nadrz??dnego.</returns>
            protected override Soneta.Business.AccessRights CalcParentsObjectRight()
            {
                // A row with no StartHour inherits no restriction and is granted access. Otherwise
                // it takes the rights of its StartHour.
                return this.StartHour?.GetObjectRight() ?? AccessRights.Granted;
            }
            /// <summary>
            /// Wywo??ywana na dodaniu wiersza, przed wywo??aniem Verify().
            /// Nie wo??aj nigdy OnAdded() bezpo??rednio.
            /// </summary>
            protected override void OnAdded()
            {
                // The platform's own add logic runs before the schema handlers, so handlers see a
                // fully added row.
                base.OnAdded();
                DayStartHourSchema.OnAdded?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Wywo??ywana po wczytaniu wiersza do sesji.
            /// Nie wo??aj nigdy OnLoaded() bezpo??rednio.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                DayStartHourSchema.OnLoaded?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Wywo??ywana na rozpocz??ciu edycji wiersza.
            /// Nie wo??aj nigdy OnEditing() bezpo??rednio.
            /// </summary>
            protected override void OnEditing()
            {
                base.OnEditing();
                DayStartHourSchema.OnEditing?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Wywo??ywana przed usuni??ciem wiersza, przed wywo??aniem Verify().
            /// Nie wo??aj nigdy OnDeleting() bezpo??rednio.
            /// </summary>
            protected override void OnDeleting()
            {
                // The deleting handlers run after the base logic and before Verify, so they can
                // still act on the row's data.
                base.OnDeleting();
                DayStartHourSchema.OnDeleting?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Wywo??ywana po usuni??ciu wiersza.
            /// Nie wo??aj nigdy OnDeleted() bezpo??rednio.
            /// </summary>
            protected override void OnDeleted()
            {
                base.OnDeleted();
                DayStartHourSchema.OnDeleted?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Wywo??ywana po zapisie i reload w trakcie Repack.
            /// Nie wo??aj nigdy OnRepacked() bezpo??rednio.
            /// </summary>
            protected override void OnRepacked()
            {
                base.OnRepacked();
                DayStartHourSchema.OnRepacked?.Invoke((DayStartHourRow)this);
            }
            /// <summary>
            /// Podderywa obiekt nadrz??dny.
            /// <remarks>Metoda u??ywana w trakcie operacji edycyjnych, wywo??ywana przez platform??.</remarks>
            /// </summary>
            protected override void LockGuidedRoot()
            {
                // Edits to this row lock its StartHour as the guided root, so concurrent edits are
                // serialised on the parent and not on the individual day row.
                base.LockGuidedRoot(this.StartHour);
            }
        }
        /// <summary>
        /// The record stores the raw field values for one day-start-hour row. StartHour, Data and
        /// Pracownik are required, and each break is stored as a start time plus a duration.
        /// </summary>
        public sealed class DayStartHourRecord : Soneta.Business.GuidedRecord
        {
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("StartHour")]
            public Soneta.Business.IRow StartHour;
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            /// <summary>Od godziny</summary>
            public Soneta.Types.Time OdGodziny;
            /// <summary>Numer tygodnia w kt??rym si?? nale??y czas</summary>
            public int NumerTygodznia;
            /// <summary>Dzie??</summary>
            [Soneta.Business.ParentTableAttribute("DzienPracy")]
            public Soneta.Business.IRow DzienPracy;
            /// <summary>Anulowany</summary>
            public int Anulowany;
            /// <summary>Definicja okresu pracy zdalnej</summary>
            public bool PracaZdalna;
            /// <summary>Czy wprowadzono przerw?? na karmienie</summary>
            public bool PrzerwaKarmienie;
            /// <summary>P R Z E R W A   1</summary>
            public Soneta.Types.Time Przerwa1OdGodziny;
            /// <summary>Czas przerwy</summary>
            public Soneta.Types.Time Przerwa1Czas;
            /// <summary>P R Z E R W A   2</summary>
            public Soneta.Types.Time Przerwa2OdGodziny;
            /// <summary>Czas przerwy</summary>
            public Soneta.Types.Time Przerwa2Czas;

            /// <summary>
            /// Makes a copy of this record.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                // This is a shallow copy. Value fields are duplicated, while the IRow references
                // (StartHour, Pracownik, DzienPracy) point at the same objects as the original.
                return (DayStartHourRecord)this.MemberwiseClone();
            }
            /// <summary>
            /// Loads this record from the disk.
            /// </summary>
            /// <param name="creator">Used by the system.</param>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                // The read order has to match the stored column order exactly: Guid, StartHour,
                // Data, Pracownik, OdGodziny, NumerTygodznia, DzienPracy, Anulowany, PracaZdalna,
                // PrzerwaKarmienie, then the two breaks as start and duration. Inserting or
                // reordering a field shifts every later read.
                this.Guid = creator.Read_guid();
                this.StartHour = creator.Read_Row(TimeTrackingModule.StartHoursTableInfo);
                this.Data = creator.Read_date();
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.OdGodziny = creator.Read_time();
                this.NumerTygodznia = creator.Read_int();
                this.DzienPracy = creator.Read_Row("DniPracy");
                this.Anulowany = creator.Read_int();
                this.PracaZdalna = creator.Read_boolean();
                this.PrzerwaKarmienie = creator.Read_boolean();
                this.Przerwa1OdGodziny = creator.Read_time();
                this.Przerwa1Czas = creator.Read_time();
                this.Przerwa2OdGodziny = creator.Read_time();
                this.Przerwa2Czas = creator.Read_time();
            }
        }
        /// <summary>
        /// This holds static hook chains shared by every DayStartHourRow in the process. A handler
        /// added here applies to all sessions and cannot be removed through this class.
        /// </summary>
        public static class DayStartHourSchema
        {
            /// <summary>
            /// Called before editing OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Types.Time> OdGodzinyBeforeEdit;
            /// <summary>
            /// Called after editing OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OdGodzinyAfterEdit;
            /// <summary>
            /// Called before editing NumerTygodznia of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,int> NumerTygodzniaBeforeEdit;
            /// <summary>
            /// Called after editing NumerTygodznia of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> NumerTygodzniaAfterEdit;
            /// <summary>
            /// Called before editing DzienPracy of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Kalend.DzienPracy> DzienPracyBeforeEdit;
            /// <summary>
            /// Called after editing DzienPracy of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> DzienPracyAfterEdit;
            /// <summary>
            /// Called before editing Anulowany of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,int> AnulowanyBeforeEdit;
            /// <summary>
            /// Called after editing Anulowany of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> AnulowanyAfterEdit;
            /// <summary>
            /// Called before editing PracaZdalna of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,bool> PracaZdalnaBeforeEdit;
            /// <summary>
            /// Called after editing PracaZdalna of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> PracaZdalnaAfterEdit;
            /// <summary>
            /// Called before editing PrzerwaKarmienie of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,bool> PrzerwaKarmienieBeforeEdit;
            /// <summary>
            /// Called after editing PrzerwaKarmienie of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> PrzerwaKarmienieAfterEdit;
            /// <summary>
            /// Called before editing Przerwa1OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Types.Time> Przerwa1OdGodzinyBeforeEdit;
            /// <summary>
            /// Called after editing Przerwa1OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> Przerwa1OdGodzinyAfterEdit;
            /// <summary>
            /// Called before editing Przerwa1Czas of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Types.Time> Przerwa1CzasBeforeEdit;
            /// <summary>
            /// Called after editing Przerwa1Czas of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> Przerwa1CzasAfterEdit;
            /// <summary>
            /// Called before editing Przerwa2OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Types.Time> Przerwa2OdGodzinyBeforeEdit;
            /// <summary>
            /// Called after editing Przerwa2OdGodziny of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> Przerwa2OdGodzinyAfterEdit;
            /// <summary>
            /// Called before editing Przerwa2Czas of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow,Soneta.Types.Time> Przerwa2CzasBeforeEdit;
            /// <summary>
            /// Called after editing Przerwa2Czas of the DayStartHourRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> Przerwa2CzasAfterEdit;
            /// <summary>
            /// Wywo??ywana po wczytaniu wiersza do sesji.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnLoaded;
            /// <summary>
            /// Nieu??ywane. Zapewnia zgodno??ci z Table.SchemaEvents.
            /// Wywo??ywana na dodaniu wiersza, przed wywo??aniem Verify().
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnAdded;
            /// <summary>
            /// Wywo??ywana na rozpocz??ciu edycji wiersza.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnEditing;
            /// <summary>
            /// Wywo??ywana przed usuni??ciem wiersza, przed wywo??aniem Verify().
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnDeleting;
            /// <summary>
            /// Nieu??ywane. Zapewnia zgodno??ci z Table.SchemaEvents.
            /// Wywo??ywana po usuni??ciu wiersza.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnDeleted;
            /// <summary>
            /// Wywo??ywana po zapisie i reload w trakcie Repack.
            /// </summary>
            internal static Soneta.Business.RowDelegate<DayStartHourRow> OnRepacked;
            /// <summary>
            /// Wywo??ywana przy obliczaniu uprawnie?? obiektu.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<DayStartHourRow> OnCalcObjectRight;
            /// <summary>
            /// Wywo??ywana przy obliczaniu uprawnie?? obiektu nadrz??dnego.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<DayStartHourRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Wywo??ywana przy obliczaniu do odczytu.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<DayStartHourRow> OnCalcReadOnly;
            /// <summary>
            /// Called before editing OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddOdGodzinyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time> value)
            {
                // Delegate.Combine appends to the existing chain. Registering the same handler
                // twice makes it run twice per edit, and a null chain simply becomes the new
                // handler.
                OdGodzinyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time>)System.Delegate.Combine(OdGodzinyBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddOdGodzinyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OdGodzinyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OdGodzinyAfterEdit, value);
            }
            /// <summary>
            /// Called before editing NumerTygodznia of the DayStartHour.
            /// </summary>
            public static void AddNumerTygodzniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,int> value)
            {
                NumerTygodzniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,int>)System.Delegate.Combine(NumerTygodzniaBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing NumerTygodznia of the DayStartHour.
            /// </summary>
            public static void AddNumerTygodzniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                NumerTygodzniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(NumerTygodzniaAfterEdit, value);
            }
            /// <summary>
            /// Called before editing DzienPracy of the DayStartHour.
            /// </summary>
            public static void AddDzienPracyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Kalend.DzienPracy> value)
            {
                DzienPracyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Kalend.DzienPracy>)System.Delegate.Combine(DzienPracyBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing DzienPracy of the DayStartHour.
            /// </summary>
            public static void AddDzienPracyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                DzienPracyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(DzienPracyAfterEdit, value);
            }
            /// <summary>
            /// Called before editing Anulowany of the DayStartHour.
            /// </summary>
            public static void AddAnulowanyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,int> value)
            {
                AnulowanyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,int>)System.Delegate.Combine(AnulowanyBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing Anulowany of the DayStartHour.
            /// </summary>
            public static void AddAnulowanyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                AnulowanyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(AnulowanyAfterEdit, value);
            }
            /// <summary>
            /// Called before editing PracaZdalna of the DayStartHour.
            /// </summary>
            public static void AddPracaZdalnaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,bool> value)
            {
                PracaZdalnaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,bool>)System.Delegate.Combine(PracaZdalnaBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing PracaZdalna of the DayStartHour.
            /// </summary>
            public static void AddPracaZdalnaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                PracaZdalnaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(PracaZdalnaAfterEdit, value);
            }
            /// <summary>
            /// Called before editing PrzerwaKarmienie of the DayStartHour.
            /// </summary>
            public static void AddPrzerwaKarmienieBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,bool> value)
            {
                PrzerwaKarmienieBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,bool>)System.Delegate.Combine(PrzerwaKarmienieBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing PrzerwaKarmienie of the DayStartHour.
            /// </summary>
            public static void AddPrzerwaKarmienieAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                PrzerwaKarmienieAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(PrzerwaKarmienieAfterEdit, value);
            }
            /// <summary>
            /// Called before editing Przerwa1OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa1OdGodzinyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time> value)
            {
                Przerwa1OdGodzinyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time>)System.Delegate.Combine(Przerwa1OdGodzinyBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing Przerwa1OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa1OdGodzinyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                Przerwa1OdGodzinyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(Przerwa1OdGodzinyAfterEdit, value);
            }
            /// <summary>
            /// Called before editing Przerwa1Czas of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa1CzasBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time> value)
            {
                Przerwa1CzasBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time>)System.Delegate.Combine(Przerwa1CzasBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing Przerwa1Czas of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa1CzasAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                Przerwa1CzasAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(Przerwa1CzasAfterEdit, value);
            }
            /// <summary>
            /// Called before editing Przerwa2OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa2OdGodzinyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time> value)
            {
                Przerwa2OdGodzinyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time>)System.Delegate.Combine(Przerwa2OdGodzinyBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing Przerwa2OdGodziny of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa2OdGodzinyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                Przerwa2OdGodzinyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(Przerwa2OdGodzinyAfterEdit, value);
            }
            /// <summary>
            /// Called before editing Przerwa2Czas of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa2CzasBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time> value)
            {
                Przerwa2CzasBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow,Soneta.Types.Time>)System.Delegate.Combine(Przerwa2CzasBeforeEdit, value);
            }
            /// <summary>
            /// Called after editing Przerwa2Czas of the DayStartHour.
            /// </summary>
            public static void AddPrzerwa2CzasAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                Przerwa2CzasAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(Przerwa2CzasAfterEdit, value);
            }
            /// <summary>
            /// Wywo??ywana po wczytaniu wiersza do sesji.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnLoaded, value);
            }
            /// <summary>
            /// Nieu??ywane. Zapewnia zgodno??ci z Table.SchemaEvents.
            /// Wywo??ywana na dodaniu wiersza, przed wywo??aniem Verify().
            /// </summary>
            public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnAdded, value);
            }
            /// <summary>
            /// Wywo??ywana na rozpocz??ciu edycji wiersza.
            /// </summary>
            public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnEditing, value);
            }
            /// <summary>
            /// Wywo??ywana przed usuni??ciem wiersza, przed wywo??aniem Verify().
            /// </summary>
            public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnDeleting, value);
            }
            /// <summary>
            /// Nieu??ywane. Zapewnia zgodno??ci z Table.SchemaEvents.
            /// Wywo??ywana po usuni??ciu wiersza.
            /// </summary>
            public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnDeleted, value);
            }
            /// <summary>
            /// Wywo??ywana po zapisie i reload w trakcie Repack.
            /// </summary>
            public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnRepacked, value);
            }
            /// <summary>
            /// Wywo??ywana przy obliczaniu uprawnie?? obiektu.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                // Rights handlers run in registration order, and each one sees the value left by
                // the previous one.
                OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnCalcObjectRight, value);
            }
            /// <summary>
            /// Wywo??ywana przy obliczaniu uprawnie?? obiektu nadrz??dnego.
            /// </summary>
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            /// <summary>
            /// Wywo??ywana przy obliczaniu do odczytu.
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.DayStartHourRow> value)
            {
                OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.DayStartHourRow>)System.Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        
        #region class StartHourTakeOverTable
        public abstract partial class StartHourTakeOverTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Ta metoda jest do dziedziczenia i nie powinna by?? wywo??ywana bezpo??rednio.
            /// </summary>
            protected StartHourTakeOverTable()
            {
            }

            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgDefinicja.
            /// <seealso cref="StartHourTakeOver.WgDefinicja"/>
            /// </summary>
            public StartHourTakeOverTable.DefinicjaRelation WgDefinicja
            {
                get
                {
                    // The key object is taken from the session's key cache and cast to the
                    // matching relation type. The key info and the relation class must stay
                    // paired.
                    return (StartHourTakeOverTable.DefinicjaRelation)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverDefinicja];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgPracownik.
            /// <seealso cref="StartHourTakeOver.WgPracownik"/>
            /// </summary>
            public StartHourTakeOverTable.PracownikRelation WgPracownik
            {
                get
                {
                    return (StartHourTakeOverTable.PracownikRelation)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverPracownik];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgKierownik.
            /// <seealso cref="StartHourTakeOver.WgKierownik"/>
            /// </summary>
            public StartHourTakeOverTable.KierownikRelation WgKierownik
            {
                get
                {
                    return (StartHourTakeOverTable.KierownikRelation)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverKierownik];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgStartHour.
            /// <seealso cref="StartHourTakeOver.WgStartHour"/>
            /// </summary>
            public StartHourTakeOverTable.StartHourRelation WgStartHour
            {
                get
                {
                    return (StartHourTakeOverTable.StartHourRelation)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverStartHour];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgWFWorkflow.
            /// <seealso cref="StartHourTakeOver.WgWFWorkflow"/>
            /// </summary>
            public StartHourTakeOverTable.WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return (StartHourTakeOverTable.WFWorkflowRelation)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverWFWorkflow];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.WgNumer.
            /// <seealso cref="StartHourTakeOver.WgNumer"/>
            /// </summary>
            public StartHourTakeOverTable.WgNumerKey WgNumer
            {
                get
                {
                    // This key indexes by document number; the lookup is resolved through the
                    // session like the relation keys.
                    return (StartHourTakeOverTable.WgNumerKey)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverWgNumer];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.NumerWgSymboluDokumentu.
            /// <seealso cref="StartHourTakeOver.NumerWgSymboluDokumentu"/>
            /// </summary>
            public StartHourTakeOverTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    return (StartHourTakeOverTable.NumerWgSymboluDokumentuKey)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverNumerWgSymboluDokumentu];
                }
            }
            /// <summary>
            /// Wyszukiwanie w kluczu StartHourTakeOver.NumerWgNumeruDokumentu.
            /// <seealso cref="StartHourTakeOver.NumerWgNumeruDokumentu"/>
            /// </summary>
            public StartHourTakeOverTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    return (StartHourTakeOverTable.NumerWgNumeruDokumentuKey)this.Session.Keys[TimeTrackingModule.keyInfoStartHourTakeOverNumerWgNumeruDokumentu];
                }
            }
            /// <summary>
            /// Mo??liwo???? dost??pu do modu????w, kt??re zawieraj?? ten obiekt.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    return (TimeTrackingModule)base.Module;
                }
            }
            /// <summary>
            /// Zwraca zapytanie bazowe LINQ dla StartHourTakeOver.
            /// </summary>
            public System.Linq.IQueryable<StartHourTakeOver> AsQuery()
            {
                // This is the LINQ entry point over the table; filtering happens on the returned
                // query.
                return this.AsQuery<StartHourTakeOver>();
            }
            /// <summary>
            /// Pobiera StartHourTakeOver z tabeli za pomoc?? ID.
            /// <seealso cref="Soneta.Business.Table.this[int]"/>
            /// </summary>
            public new StartHourTakeOver this[int id]
            {
                get
                {
                    // The row is fetched by its integer ID and cast, so the base lookup decides
                    // what happens for an unknown ID.
                    return (StartHourTakeOver)base[id];
                }
            }
            /// <summary>
            /// Pobiera StartHourTakeOver z tabeli za pomoc?? klucza g????wnego.
            /// <seealso cref="Soneta.Business.Table.this[int[]]"/>
            /// </summary>
            public new StartHourTakeOver[] this[int[] ids]
            {
                get
                {
                    return (StartHourTakeOver[])base[ids];
                }
            }
            /// <summary>
            /// Pobiera StartHourTakeOver z tabeli za pomoc?? klucza g????wnego.
            /// <seealso cref="Soneta.Business.Table.this[Guid]"/>
            /// </summary>
            public new StartHourTakeOver this[Guid guid]
            {
                get
                {
                    // The lookup by Guid is cast to StartHourTakeOver in the same way as the ID
                    // lookup.
                    return (StartHourTakeOver)base[guid];
                }
            }
            /// System method. Tworzy obiekt Row na podstawie informacji zapisanych w creatorze.
            /// <summary>
            /// System method.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                // A row built here comes from stored data. The false flag is passed on to the row
                // constructor unchanged.
                return new StartHourTakeOver(creator, false);
            }
            /// <summary>
            /// Koduje nazwy kolumn: Guid;Numer;Symbol;Data;DataAkceptacji;Definicja;Pracownik;Kierownik;StartHour;StatusWniosku;WFWorkflow;OkresRoliczeniowyFrom;OkresRoliczeniowyTo.
            /// <summary>
            /// System method.
            /// </summary>
            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // The column names must follow the same order as the stored columns. Numer is not
                // one name: NumerDokumentuRecord writes its own sub-columns, each prefixed with
                // the divider plus "Numer".
                names.Append(divider);
                names.Append("Guid");
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Data");
                names.Append(divider);
                names.Append("DataAkceptacji");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("Kierownik");
                names.Append(divider);
                names.Append("StartHour");
                names.Append(divider);
                names.Append("StatusWniosku");
                names.Append(divider);
                names.Append("WFWorkflow");
                names.Append(divider);
                names.Append("OkresRoliczeniowyFrom");
                names.Append(divider);
                names.Append("OkresRoliczeniowyTo");
            }
            /// <summary>
            /// Reprezentuje relacj?? z kluczem DefinicjaKey.
            /// </summary>
            /// <seealso cref="StartHourTakeOver.WgDefinicja"/>
            public class DefinicjaRelation : Soneta.Business.Key<StartHourTakeOver>
            {
                /// <summary>
                /// Ta metoda u??ywana jest przez system, nie powinna by?? wywo??ywana bezpo??rednio.
                /// </summary>
                internal DefinicjaRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                /// System method.
                /// <summary>
                /// System method.
                /// </summary>
                protected override System.Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Key entries are the key value followed by row.ID. Rows that share a
                    // Definicja are therefore kept distinct and ordered by ID.
                    return new object[] {
                            ((TimeTrackingModule.StartHourTakeOverRecord)(rec)).Definicja,
                            row.ID};
                }
                public Soneta.Business.SubTable<StartHourTakeOver> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        // This returns the subset of take-over requests whose Definicja equals the
                        // argument, read through this key.
                        return new Soneta.Business.SubTable<StartHourTakeOver>(this, definicja);
                    }
                }
            }
            /// <summary>
            /// Reprezentuje relacj?? z kluczem PracownikKey.
            /// </summary>
            /// <seealso cref="StartHourTakeOver.WgPracownik"/>
            public class PracownikRelation : Soneta.Business.Key<StartHourTakeOver>
            {
                /// <summary>
                /// Ta metoda u??ywana jest przez system, nie powinna by?? wywo??ywana bezpo??rednio.
                /// </summary>
                internal PracownikRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                /// System method.
                /// <summary>
                /// System method.
                /// </summary>
                protected override System.Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // The Pracownik key follows the same shape, the employee followed by row.ID,
                    // so one employee's requests are ordered by ID.
                    return new object[] {
                            ((TimeTrackingModule.StartHourTakeOverRecord)(rec)).Pracownik,
                            row.ID};
                }
                public Soneta.Business.SubTable<StartHourTakeOver> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<StartHourTakeOver>(this, pracownik);
                    }
                }
            }
            /// <summary>
            /// Reprezentuje relacj?? z kluczem KierownikKey.
            /// </summary>
            /// <seealso cref="StartHourTakeOver.WgKierownik"/>
            public class KierownikRelation : Soneta.Business.Key<StartHourTakeOver>
            {
                /// <summary>
                /// Ta metoda u??ywana jest przez system, nie powinna by?? wywo??ywana bezpo??rednio.
                /// </summary>
                internal KierownikRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                /// System method.
                /// <summary>
                /// System method.
                /// </summary>
                protected override System.Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // The Kierownik key is built the same way as the Pracownik key but on the
                    // manager field, so both keys take a Pracownik but index different columns.
                    return new object[] {
                            ((TimeTrackingModule.StartHourTakeOverRecord)(rec)).Kierownik,
                            row.ID};
                }
                /// <summary>
                /// Passing an employee here finds the requests where that person is the manager,
                /// not the requests they filed.
                /// </summary>
                public Soneta.Business.SubTable<StartHourTakeOver> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<StartHourTakeOver>(this, kierownik);
                    }
                }
            }
            /// <summary>
            /// Reprezentuje relacj?? z kluczem StartHourKey.
            /// </summary>
            /// <seealso cref="StartHourTakeOver.WgStartHour"/>
            public class StartHourRelation : Soneta.Business.Key<StartHourTakeOver>
            {
                /// <summary>
                /// Ta metoda u??ywana jest przez system, nie powinna by?? wywo??ywana bezpo??rednio.
                /// </summary>
                internal StartHourRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                /// System method.
                /// <summary>
                /// System method.
                /// </summary>
                protected override System.Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // This key groups take-over requests by their StartHour, with the ID as a
                    // tie-breaker.
                    return new object[] {
                            ((TimeTrackingModule.StartHourTakeOverRecord)(rec)).StartHour,
                            row.ID};
                }
                public Soneta.Business.SubTable<StartHourTakeOver> this[dorbenor.timetracking.Model.StartHour starthour]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<StartHourTakeOver>(this, starthour);
                    }
                }
            }
            /// <summary>
            /// Reprezentuje relacj?? z kluczem WFWorkflowKey.
            /// </summary>
            /// <seealso cref="StartHourTakeOver.WgWFWorkflow"/>
            public partial class WFWorkflowRelation : Soneta.Business.Key<StartHourTakeOver>
            {
                /// <summary>
                /// Ta metoda u??ywana jest przez system, nie powinna by?? wywo??ywana bezpo??rednio.
                /// </summary>
                internal WFWorkflowRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
            }
        }
        #endregion class StartHourTakeOverTable
    }
    #endregion
}
