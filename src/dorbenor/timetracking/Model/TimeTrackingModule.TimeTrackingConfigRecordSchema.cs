// USING SECTION BEGINS (Do not remove this comment, in case of Visual Designer usage)
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Core;
using Soneta.Enums;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
// USING SECTION ENDS

namespace dorbenor.timetracking.Model
{
    // ENUMS SECTION BEGINS (Do not remove this comment, in case of Visual Designer usage)
    // ENUMS SECTION ENDS

    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        // BUSINESS OBJECTS SECTION BEGINS (Do not remove this comment, in case of Visual Designer usage)
        public abstract partial class TimeTrackingConfigRow : Soneta.Business.GuidedRow
        {
            /// <summary>
            /// Runs when the framework reports this row deleted. The base implementation runs
            /// first, then the static OnDeleted delegate from TimeTrackingConfigSchema, so every
            /// handler sees the row only after the base processing has finished. Because the
            /// delegate is static, one subscription applies to every TimeTrackingConfigRow in the
            /// process, not to a single instance.
            /// </summary>
            protected override void OnDeleted() {
                base.OnDeleted();
                // The null-conditional call makes an empty subscription list a no-op: if nothing
                // was ever assigned to OnDeleted, the row is deleted with no extra work. A handler
                // that throws propagates out of this override after base.OnDeleted has already
                // completed.
                TimeTrackingConfigSchema.OnDeleted?.Invoke(this);
            }

            /// <summary>
            /// Same pattern as OnDeleted, for the repack notification: the base work runs first,
            /// then the shared OnRepacked delegate is called with this row as its argument.
            /// </summary>
            protected override void OnRepacked() {
                base.OnRepacked();
                // Skipped when OnRepacked is null. When several handlers have been combined into
                // the delegate, each one is invoked in the order it was added.
                TimeTrackingConfigSchema.OnRepacked?.Invoke(this);
            }

        }

        /// <summary>
        /// Holds the stored values of one configuration row as plain public fields, one per column.
        /// Load fills them from a RecordReader in a fixed sequence and Clone copies them. A new
        /// column therefore needs both a field here and a matching read in Load, placed where the
        /// stored data puts it.
        /// </summary>
        public sealed class TimeTrackingConfigRecord : Soneta.Business.GuidedRecord
        {

            /// <summary>
            /// ParentTable ties this IRow field to the table named DefinicjaStrefy, and the same
            /// attribute repeats on each zone field below. The field is typed only as IRow, so the
            /// compiler does not check what kind of row it holds. Load fills it through Read_Row.
            /// </summary>
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyWyplata;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyOdbior;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyNiePelnoWolnyWyplata;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyNiePelnoWolnyOdbior;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyNiePelnoPraca8Wyplata;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyNiePelnoPracaOdbior;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow RejestracjaStrefaPracyAnulowanie;
            /// <summary>
            /// Like the fields above, OdbiorStrefaPracy and the zone fields after it are read in
            /// Load in the same order they are declared here. It is the order of reads in Load, not
            /// the order of declarations, that decides which value lands in which field.
            /// </summary>
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow OdbiorStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow AnulowanieOdbiorStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow WyjsciePrywatneStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow AnulowanieWyjsciePrywatneStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow OdpracowanieStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow AnulowanieOdpracowanieStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow PracaZdalnaStrefaPracy;
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow AnulowaniePracaZdalnaStrefaPracy;
            /// <summary>
            /// First field that is a Soneta.Types.Time value rather than a row reference. This
            /// field and every other Time field in the class are filled by Read_time in Load.
            /// </summary>
            public Soneta.Types.Time LimitWyjscPrywatnych;
            /// <summary>
            /// A plain int read with Read_int. Nothing in this class bounds it, so zero or negative
            /// stored values come through unchanged.
            /// </summary>
            public int WielokrotnoscCzasuWnioski;
            public Soneta.Types.Time KomunikatKoniecLimituZa;
            /// <summary>
            /// DutyStrefaPracy sits among the scalar fields but is still a DefinicjaStrefy
            /// reference. Load reads it at the matching position, after KomunikatKoniecLimituZa and
            /// before NadgodzinyTylkoOdbior.
            /// </summary>
            [Soneta.Business.ParentTable("DefinicjaStrefy")]
            public Soneta.Business.IRow DutyStrefaPracy;
            public bool NadgodzinyTylkoOdbior;
            public Soneta.Types.Time RozpoczeciePracyNiedzielaSwieto;
            public Soneta.Types.Time DopełnienieNiepelnoetatowiec;
            /// <summary>
            /// Stored as a double and loaded with Read_double. No range is enforced here, so any
            /// stored value, zero included, is assigned as is.
            /// </summary>
            public double MonoznikNadgodzin;
            public bool PodOdGodz;
            public bool DebugStartHour;
            public bool RejestracjaOdbiorNagodzinSobota;
            public bool StartHourWlaczone;
            /// <summary>
            /// FromTo keeps a from/to pair in one field and is loaded with a single Read_FromTo
            /// call rather than two separate reads.
            /// </summary>
            public Soneta.Types.FromTo BlokadaWnioskowOkres;
            public bool WidocznaZakladkaCzasPracyRcp;
            public bool WylaczonaPrzerwa11hVerifier;
            public bool WylaczonaPrzerwa35hVerifier;
            public bool WidocznaWorkerImportGrafiku;
            public bool PracaZdalnaNaWniosku;
            public bool NadgodzinyRownowaznyDopelnienie;
            public bool OdbiorCzasuWolnegoDoWyboru;
            public bool KomunikatLimitNadgodzin;
            /// <summary>
            /// The four Weryfikator/Limit pairs that start here share one layout: a TypWeryfikatora
            /// field, read as an int and cast, followed by its Time field. Load reads each pair in
            /// exactly this order.
            /// </summary>
            public dorbenor.timetracking.Enums.TypWeryfikatora WeryfikatorLimitDziennyNadgodzin;
            public Soneta.Types.Time LimitDziennyNadgodzin;
            public dorbenor.timetracking.Enums.TypWeryfikatora WeryfikatorLimitTygodniowyNadgodzin;
            public Soneta.Types.Time LimitTygodniowyNadgodzin;
            public dorbenor.timetracking.Enums.TypWeryfikatora WeryfikatorLimitMiesiecznyNadgodzin;
            public Soneta.Types.Time LimitMiesiecznyNadgodzin;
            public dorbenor.timetracking.Enums.TypWeryfikatora WeryfikatorLimitRocznyNadgodzin;
            public Soneta.Types.Time LimitRocznyNadgodzin;
            public bool KomunikatSobotaSwietoNadgodzin;
            public bool WyjsciePrywatneBilansNadgodzin;
            /// <summary>
            /// The only field tied to DefinicjaNieobecnosci instead of DefinicjaStrefy. It is also
            /// the last value Load reads.
            /// </summary>
            [Soneta.Business.ParentTable("DefinicjaNieobecnosci")]
            public Soneta.Business.IRow DefNieobNielimitowanaNieobecnosc;
            /// <summary>
            /// Returns a shallow copy made by MemberwiseClone. Value-type fields are duplicated,
            /// while the IRow fields in the copy point to the same row objects as in the original.
            /// Reassigning a field on the copy leaves the original untouched, but a change made
            /// inside a shared row object is visible through both.
            /// </summary>
            public override Soneta.Business.Record Clone() {
                // MemberwiseClone returns an object of the runtime type, and the class is sealed,
                // so that type is always TimeTrackingConfigRecord and the cast cannot fail. The
                // result is then widened back to Record to match the override's return type.
                return (TimeTrackingConfigRecord)this.MemberwiseClone();
            }

            /// <summary>
            /// Fills every field from the reader. Apart from the table name passed to row reads, no
            /// column names are given, so each value is bound only by its position in the sequence.
            /// Moving, removing or inserting a read shifts every later value into the wrong field.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator) {
                // The identifier is the first value in the sequence. Every configuration read
                // below depends on it having been consumed here first.
                this.Guid = creator.Read_guid();
                // Row references are read with Read_Row, given the table name DefinicjeStref.
                // Sixteen consecutive zone fields are loaded this way before the first Time value.
                this.RejestracjaStrefaPracyWyplata = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyOdbior = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyNiePelnoWolnyWyplata = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyNiePelnoWolnyOdbior = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyNiePelnoPraca8Wyplata = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyNiePelnoPracaOdbior = creator.Read_Row("DefinicjeStref");
                this.RejestracjaStrefaPracyAnulowanie = creator.Read_Row("DefinicjeStref");
                this.OdbiorStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.AnulowanieOdbiorStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.WyjsciePrywatneStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.AnulowanieWyjsciePrywatneStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.OdpracowanieStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.AnulowanieOdpracowanieStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.PracaZdalnaStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.AnulowaniePracaZdalnaStrefaPracy = creator.Read_Row("DefinicjeStref");
                // First scalar read. From here on, Time, int, bool, double, FromTo and enum values
                // are interleaved in the same order as the fields are declared.
                this.LimitWyjscPrywatnych = creator.Read_time();
                this.WielokrotnoscCzasuWnioski = creator.Read_int();
                this.KomunikatKoniecLimituZa = creator.Read_time();
                // DutyStrefaPracy is read here, among the scalars, matching its declared position.
                // It uses the same table name as the earlier zone reads.
                this.DutyStrefaPracy = creator.Read_Row("DefinicjeStref");
                this.NadgodzinyTylkoOdbior = creator.Read_boolean();
                this.RozpoczeciePracyNiedzielaSwieto = creator.Read_time();
                this.DopełnienieNiepelnoetatowiec = creator.Read_time();
                // The double is assigned straight from Read_double, with no range check.
                this.MonoznikNadgodzin = creator.Read_double();
                this.PodOdGodz = creator.Read_boolean();
                this.DebugStartHour = creator.Read_boolean();
                this.RejestracjaOdbiorNagodzinSobota = creator.Read_boolean();
                this.StartHourWlaczone = creator.Read_boolean();
                // One Read_FromTo call fills the whole BlokadaWnioskowOkres value, keeping the
                // sequence one step long for this field.
                this.BlokadaWnioskowOkres = creator.Read_FromTo();
                this.WidocznaZakladkaCzasPracyRcp = creator.Read_boolean();
                this.WylaczonaPrzerwa11hVerifier = creator.Read_boolean();
                this.WylaczonaPrzerwa35hVerifier = creator.Read_boolean();
                this.WidocznaWorkerImportGrafiku = creator.Read_boolean();
                this.PracaZdalnaNaWniosku = creator.Read_boolean();
                this.NadgodzinyRownowaznyDopelnienie = creator.Read_boolean();
                this.OdbiorCzasuWolnegoDoWyboru = creator.Read_boolean();
                this.KomunikatLimitNadgodzin = creator.Read_boolean();
                // The int from Read_int is cast straight to TypWeryfikatora. A C# enum cast does
                // not validate, so a stored integer that matches no declared member is still
                // assigned, without any exception.
                this.WeryfikatorLimitDziennyNadgodzin = (dorbenor.timetracking.Enums.TypWeryfikatora)creator.Read_int();
                this.LimitDziennyNadgodzin = creator.Read_time();
                this.WeryfikatorLimitTygodniowyNadgodzin = (dorbenor.timetracking.Enums.TypWeryfikatora)creator.Read_int();
                this.LimitTygodniowyNadgodzin = creator.Read_time();
                this.WeryfikatorLimitMiesiecznyNadgodzin = (dorbenor.timetracking.Enums.TypWeryfikatora)creator.Read_int();
                this.LimitMiesiecznyNadgodzin = creator.Read_time();
                this.WeryfikatorLimitRocznyNadgodzin = (dorbenor.timetracking.Enums.TypWeryfikatora)creator.Read_int();
                this.LimitRocznyNadgodzin = creator.Read_time();
                // The last two bool flags follow the final Weryfikator/Limit pair.
                this.KomunikatSobotaSwietoNadgodzin = creator.Read_boolean();
                this.WyjsciePrywatneBilansNadgodzin = creator.Read_boolean();
                // Last read, and the only row reference taken with DefNieobecnosci rather than
                // DefinicjeStref. A column that the stored data appends at the end has to be read
                // after this line.
                this.DefNieobNielimitowanaNieobecnosc = creator.Read_Row("DefNieobecnosci");
            }
        }

        public static partial class TimeTrackingConfigSchema
        {
            /// <summary>
            /// Multicast hook for edits of RejestracjaStrefaPracyWyplata. Its second type argument
            /// is DefinicjaStrefy, so handlers receive a typed zone definition alongside the row.
            /// The field is internal, so only code in this assembly can assign it directly.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyWyplataBeforeEdit;
            /// <summary>
            /// Public way to subscribe from outside the assembly. Delegate.Combine appends value to
            /// the existing list. When the field is null the result is just value; when value is
            /// null the list is unchanged; adding the same handler twice makes it run twice.
            /// </summary>
            public static void AddRejestracjaStrefaPracyWyplataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> value) {
                // The cast is needed because Delegate.Combine returns the base Delegate type. It
                // cannot fail, since both operands share the same delegate type.
                RejestracjaStrefaPracyWyplataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy>)Delegate.Combine(RejestracjaStrefaPracyWyplataBeforeEdit, value);
            }

            /// <summary>
            /// The after-edit counterpart takes only the row and no value argument, so a handler
            /// that needs the field reads it from the row itself.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyWyplataAfterEdit;
            /// <summary>
            /// Same Combine pattern applied to the after-edit list. The subscription is held in a
            /// static field, so it stays in effect for all rows of this type.
            /// </summary>
            public static void AddRejestracjaStrefaPracyWyplataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> value) {
                RejestracjaStrefaPracyWyplataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow>)Delegate.Combine(RejestracjaStrefaPracyWyplataAfterEdit, value);
            }

            /// <summary>
            /// Same before/after pair for RejestracjaStrefaPracyOdbior, with identical
            /// Combine-based adders. The argument type is again DefinicjaStrefy.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyOdbiorBeforeEdit;
            public static void AddRejestracjaStrefaPracyOdbiorBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> value) {
                RejestracjaStrefaPracyOdbiorBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy>)Delegate.Combine(RejestracjaStrefaPracyOdbiorBeforeEdit, value);
            }

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyOdbiorAfterEdit;
            public static void AddRejestracjaStrefaPracyOdbiorAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> value) {
                RejestracjaStrefaPracyOdbiorAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow>)Delegate.Combine(RejestracjaStrefaPracyOdbiorAfterEdit, value);
            }

            /// <summary>
            /// Same pair and adder pattern for RejestracjaStrefaPracyNiePelnoWolnyWyplata.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyNiePelnoWolnyWyplataBeforeEdit;
            public static void AddRejestracjaStrefaPracyNiePelnoWolnyWyplataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> value) {
                RejestracjaStrefaPracyNiePelnoWolnyWyplataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy>)Delegate.Combine(RejestracjaStrefaPracyNiePelnoWolnyWyplataBeforeEdit, value);
            }

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyNiePelnoWolnyWyplataAfterEdit;
            public static void AddRejestracjaStrefaPracyNiePelnoWolnyWyplataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> value) {
                RejestracjaStrefaPracyNiePelnoWolnyWyplataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow>)Delegate.Combine(RejestracjaStrefaPracyNiePelnoWolnyWyplataAfterEdit, value);
            }

            /// <summary>
            /// From here each configuration field has a before-edit and an after-edit delegate
            /// declared as bare internal fields, with no adder next to them. Code in the same
            /// assembly can combine handlers into them directly.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyNiePelnoWolnyOdbiorBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyNiePelnoWolnyOdbiorAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyNiePelnoPraca8WyplataBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyNiePelnoPraca8WyplataAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyNiePelnoPracaOdbiorBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyNiePelnoPracaOdbiorAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> RejestracjaStrefaPracyAnulowanieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaStrefaPracyAnulowanieAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> OdbiorStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OdbiorStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> AnulowanieOdbiorStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> AnulowanieOdbiorStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> WyjsciePrywatneStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WyjsciePrywatneStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> AnulowanieWyjsciePrywatneStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> AnulowanieWyjsciePrywatneStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> OdpracowanieStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OdpracowanieStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> AnulowanieOdpracowanieStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> AnulowanieOdpracowanieStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> PracaZdalnaStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> PracaZdalnaStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> AnulowaniePracaZdalnaStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> AnulowaniePracaZdalnaStrefaPracyAfterEdit;
            /// <summary>
            /// For scalar fields, the before-edit delegate's second type argument is the field's
            /// own type: Time here, int for WielokrotnoscCzasuWnioski, bool for the flags, and
            /// double for MonoznikNadgodzin.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> LimitWyjscPrywatnychBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> LimitWyjscPrywatnychAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,int> WielokrotnoscCzasuWnioskiBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WielokrotnoscCzasuWnioskiAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> KomunikatKoniecLimituZaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> KomunikatKoniecLimituZaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaStrefy> DutyStrefaPracyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> DutyStrefaPracyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> NadgodzinyTylkoOdbiorBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> NadgodzinyTylkoOdbiorAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> RozpoczeciePracyNiedzielaSwietoBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RozpoczeciePracyNiedzielaSwietoAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> DopełnienieNiepelnoetatowiecBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> DopełnienieNiepelnoetatowiecAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,double> MonoznikNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> MonoznikNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> PodOdGodzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> PodOdGodzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> DebugStartHourBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> DebugStartHourAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> RejestracjaOdbiorNagodzinSobotaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> RejestracjaOdbiorNagodzinSobotaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> StartHourWlaczoneBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> StartHourWlaczoneAfterEdit;
            /// <summary>
            /// The FromTo type is carried over as the argument type for the BlokadaWnioskowOkres
            /// hook.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.FromTo> BlokadaWnioskowOkresBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> BlokadaWnioskowOkresAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> WidocznaZakladkaCzasPracyRcpBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WidocznaZakladkaCzasPracyRcpAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> WylaczonaPrzerwa11hVerifierBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WylaczonaPrzerwa11hVerifierAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> WylaczonaPrzerwa35hVerifierBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WylaczonaPrzerwa35hVerifierAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> WidocznaWorkerImportGrafikuBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WidocznaWorkerImportGrafikuAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> PracaZdalnaNaWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> PracaZdalnaNaWnioskuAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> NadgodzinyRownowaznyDopelnienieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> NadgodzinyRownowaznyDopelnienieAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> OdbiorCzasuWolnegoDoWyboruBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OdbiorCzasuWolnegoDoWyboruAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> KomunikatLimitNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> KomunikatLimitNadgodzinAfterEdit;
            /// <summary>
            /// Enum fields get delegates typed with TypWeryfikatora rather than int, so handlers
            /// work with the enum type directly.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,dorbenor.timetracking.Enums.TypWeryfikatora> WeryfikatorLimitDziennyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WeryfikatorLimitDziennyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> LimitDziennyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> LimitDziennyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,dorbenor.timetracking.Enums.TypWeryfikatora> WeryfikatorLimitTygodniowyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WeryfikatorLimitTygodniowyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> LimitTygodniowyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> LimitTygodniowyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,dorbenor.timetracking.Enums.TypWeryfikatora> WeryfikatorLimitMiesiecznyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WeryfikatorLimitMiesiecznyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> LimitMiesiecznyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> LimitMiesiecznyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,dorbenor.timetracking.Enums.TypWeryfikatora> WeryfikatorLimitRocznyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WeryfikatorLimitRocznyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Types.Time> LimitRocznyNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> LimitRocznyNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> KomunikatSobotaSwietoNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> KomunikatSobotaSwietoNadgodzinAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,bool> WyjsciePrywatneBilansNadgodzinBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> WyjsciePrywatneBilansNadgodzinAfterEdit;
            /// <summary>
            /// The before-edit delegate for this field uses DefinicjaNieobecnosci, the table named
            /// in the field's ParentTable attribute.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow,Soneta.Kalend.DefinicjaNieobecnosci> DefNieobNielimitowanaNieobecnoscBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> DefNieobNielimitowanaNieobecnoscAfterEdit;
            /// <summary>
            /// Lifecycle hooks shared by every TimeTrackingConfigRow. OnDeleted and OnRepacked are
            /// raised by the row overrides above, which check for null first, so leaving one
            /// unassigned is harmless there.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnAdded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnEditing;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnDeleting;
            /// <summary>
            /// Invoked from TimeTrackingConfigRow.OnDeleted, after base.OnDeleted returns.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnDeleted;
            /// <summary>
            /// Invoked from TimeTrackingConfigRow.OnRepacked, after the base call, with the
            /// repacked row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnRepacked;
            /// <summary>
            /// Unlike the hooks above, these use separate delegate types: RowAccessRightsDelegate
            /// for the two rights hooks and RowReadOnlyDelegate for OnCalcReadOnly. Handlers for
            /// them must match those signatures rather than RowDelegate.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.TimeTrackingConfigRow> OnCalcReadOnly;
        }

        // BUSINESS OBJECTS SECTION ENDS

    }

}
