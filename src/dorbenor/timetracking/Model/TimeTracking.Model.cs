namespace dorbenor.timetracking.Model {
	using System;
	using System.Text;
	using System.Linq;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using Soneta.Types;
	using Soneta.Tools;
	using Soneta.Business;
	using Soneta.Business.Db;

	#region TimeTrackingModule
	public partial class TimeTrackingModule : Module {
		#region SalonWydzialuRow
		public abstract partial class SalonWydzialuRow : GuidedRow {

			#region SalonWydzialuRow.Salon
			[Category("Ogólne")]
			[MaxLength(SalonLength)]
			[Required()]
			[Dictionary("F.Zakład")]
			public string Salon {
				get 
				{
					if (@record == null)
						this.GetRecord();
					return @record.Salon;
				}
				set 
				{
					SalonWydzialuSchema.SalonBeforeEdit?.Invoke((SalonWydzialu)this, ref value);
					if (value != null)
						value = value.TrimEnd();
					if (String.IsNullOrEmpty(value))
						throw new RequiredException(this, "Salon");
					if (value.Length > SalonLength)
						throw new ValueToLongException(this, "Salon", SalonLength);
					GetEdit(@record == null, false);
					@record.Salon = value;
					if (State != RowState.None)
						ResyncSet(TimeTrackingModule.keyInfoSalonWydzialuWgSalon);
					SalonWydzialuSchema.SalonAfterEdit?.Invoke((SalonWydzialu)this);
				}
			}
			#endregion SalonWydzialuRow.Salon

			#region SalonWydzialuRow.Init relation
			protected override void OnAdded() {
				base.OnAdded();
				Session.Verifiers.Add(new WydzialRequiredVerifier(this));
				Session.Verifiers.Add(new SalonRequiredVerifier(this));
				SalonWydzialuSchema.OnAdded?.Invoke((SalonWydzialu)this);
			}

			class WydzialRequiredVerifier: RequiredVerifier {
				internal WydzialRequiredVerifier(IRow row) : base(row, "Wydzial") {}
				protected override bool IsValid() { return ((SalonWydzialuRow)Row).Wydzial != null; }
			}

			class SalonRequiredVerifier: RequiredVerifier {
				internal SalonRequiredVerifier(IRow row) : base(row, "Salon") {}
				protected override bool IsValid() { return !String.IsNullOrEmpty(((SalonWydzialuRow)Row).Salon); }
			}

			#endregion SalonWydzialuRow.Init relation

			#region SalonWydzialuRow.Table
			[Browsable(false)]
			public SalonyWydzialu Table { get { return (SalonyWydzialu)base.Table; } }
			#endregion SalonWydzialuRow.Table
			#region SalonWydzialuRow.Module
			[Browsable(false)]
			public TimeTrackingModule Module { get { return this.Table.Module; } }
			#endregion SalonWydzialuRow.Module
			#region SalonWydzialuRow.TableInfo
			protected override Soneta.Business.App.TableInfo TableInfo { get { return SalonyWydzialuTableInfo; } }
			#endregion SalonWydzialuRow.TableInfo

			#region SalonWydzialuRow.GetObjectRight
			public sealed override AccessRights GetObjectRight() { 
				var result = this.CalcObjectRight();
				SalonWydzialuSchema.OnCalcObjectRight?.Invoke((SalonWydzialu)this, ref result);
				return result;
			}

			protected sealed override AccessRights GetParentsObjectRight() {
				var result = this.CalcParentsObjectRight();
				SalonWydzialuSchema.OnCalcParentsObjectRight?.Invoke((SalonWydzialu)this, ref result);
				return result;
			}

			protected override bool CalcReadOnly() {
				var result = false;
				SalonWydzialuSchema.OnCalcReadOnly?.Invoke((SalonWydzialu)this, ref result);
				return result;
			}
			#endregion SalonWydzialuRow.GetObjectRight

			#region SalonWydzialuRow.Dynamic
			protected override void OnLoaded() {
				base.OnLoaded();
				SalonWydzialuSchema.OnLoaded?.Invoke((SalonWydzialu)this);
			}
			
			protected override void OnEditing() {
				base.OnEditing();
				SalonWydzialuSchema.OnEditing?.Invoke((SalonWydzialu)this);
			}
			
			protected override void OnDeleting() {
				base.OnDeleting();
				SalonWydzialuSchema.OnDeleting?.Invoke((SalonWydzialu)this);
			}

			protected override void OnDeleted() {
				base.OnDeleted();
				SalonWydzialuSchema.OnDeleted?.Invoke((SalonWydzialu)this);
			}

			protected override void OnRepacked() {
				base.OnRepacked();
				SalonWydzialuSchema.OnRepacked?.Invoke((SalonWydzialu)this);
			}
			#endregion SalonWydzialuRow.Dynamic
		}
		#endregion SalonWydzialuRow
		#region SalonWydzialuRecord
		public sealed class SalonWydzialuRecord : GuidedRecord {
			#region SalonWydzialuRecord.Wydzial
			[Required(), ParentTable("Wydzial")]
			public IRow Wydzial;
			#endregion SalonWydzialuRecord.Wydzial
			#region SalonWydzialuRecord.Salon
			[Required(), MaxLength(50)]
			public string Salon = "";
			#endregion SalonWydzialuRecord.Salon

			public override Soneta.Business.Record Clone() { return (SalonWydzialuRecord)MemberwiseClone(); }

			public override void Load(RecordReader creator) {
				Guid = creator.Read_guid();
				Wydzial = creator.Read_Row("Wydzialy");
				Salon = creator.Read_string();
			}
		}
		#endregion SalonWydzialuRecord
		#region SalonWydzialuSchema
		public static class SalonWydzialuSchema {
			#region SalonWydzialuRow.Salon delegates
			internal static RowDelegate<SalonWydzialuRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
			internal static RowDelegate<SalonWydzialuRow> WydzialAfterEdit;
			public static void AddWydzialBeforeEdit(RowDelegate<SalonWydzialuRow, Soneta.Kadry.Wydzial> value) { WydzialBeforeEdit += value; }
			public static void AddWydzialAfterEdit(RowDelegate<SalonWydzialuRow> value) { WydzialAfterEdit += value; }
			internal static RowDelegate<SalonWydzialuRow, string> SalonBeforeEdit;
			internal static RowDelegate<SalonWydzialuRow> SalonAfterEdit;
			public static void AddSalonBeforeEdit(RowDelegate<SalonWydzialuRow, string> value) { SalonBeforeEdit += value; }
			public static void AddSalonAfterEdit(RowDelegate<SalonWydzialuRow> value) { SalonAfterEdit += value; }
			#endregion SalonWydzialuRow.Salon delegates
			#region SalonWydzialuRow.Dynamic delegates
			internal static RowDelegate<SalonWydzialuRow> OnLoaded;
			internal static RowDelegate<SalonWydzialuRow> OnAdded;
			internal static RowDelegate<SalonWydzialuRow> OnEditing;
			internal static RowDelegate<SalonWydzialuRow> OnDeleting;
			internal static RowDelegate<SalonWydzialuRow> OnDeleted;
			internal static RowDelegate<SalonWydzialuRow> OnRepacked;
			internal static RowAccessRightsDelegate<SalonWydzialuRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<SalonWydzialuRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<SalonWydzialuRow> OnCalcReadOnly;
			public static void AddOnLoaded(RowDelegate<SalonWydzialuRow> value) { OnLoaded += value; }
			public static void AddOnAdded(RowDelegate<SalonWydzialuRow> value) { OnAdded += value; }
			public static void AddOnEditing(RowDelegate<SalonWydzialuRow> value) { OnEditing += value; }
			public static void AddOnDeleting(RowDelegate<SalonWydzialuRow> value) { OnDeleting += value; }
			public static void AddOnDeleted(RowDelegate<SalonWydzialuRow> value) { OnDeleted += value; }
			public static void AddOnRepacked(RowDelegate<SalonWydzialuRow> value) { OnRepacked += value; }
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<SalonWydzialuRow> value) { OnCalcObjectRight += value; }
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<SalonWydzialuRow> value) { OnCalcParentsObjectRight += value; }
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<SalonWydzialuRow> value) { OnCalcReadOnly += value; }
			#endregion SalonWydzialuRow.Dynamic delegates
		}
		#endregion SalonWydzialuSchema
		#region ZmianaEtatUmowaTable

		public abstract class ZmianaEtatUmowaTable : GuidedTable {
			protected ZmianaEtatUmowaTable() : base() { }

			#region ZmianaEtatUmowaTable.WgDefinicja
			public DefinicjaRelation WgDefinicja { get { return ((DefinicjaRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaDefinicja])); } }
			#endregion ZmianaEtatUmowaTable.WgDefinicja
			#region ZmianaEtatUmowaTable.WgWnioskujacy
			public WnioskujacyRelation WgWnioskujacy { get { return ((WnioskujacyRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWnioskujacy])); } }
			#endregion ZmianaEtatUmowaTable.WgWnioskujacy
			#region ZmianaEtatUmowaTable.WgKierownik
			public KierownikRelation WgKierownik { get { return ((KierownikRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaKierownik])); } }
			#endregion ZmianaEtatUmowaTable.WgKierownik
			#region ZmianaEtatUmowaTable.WgKierownikBackup
			public KierownikBackupRelation WgKierownikBackup { get { return ((KierownikBackupRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaKierownikBackup])); } }
			#endregion ZmianaEtatUmowaTable.WgKierownikBackup
			#region ZmianaEtatUmowaTable.WgWFWorkflow
			public WFWorkflowRelation WgWFWorkflow { get { return ((WFWorkflowRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWFWorkflow])); } }
			#endregion ZmianaEtatUmowaTable.WgWFWorkflow
			#region ZmianaEtatUmowaTable.WgPracownik
			public PracownikRelation WgPracownik { get { return ((PracownikRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaPracownik])); } }
			#endregion ZmianaEtatUmowaTable.WgPracownik
			#region ZmianaEtatUmowaTable.WgWydzial
			public WydzialRelation WgWydzial { get { return ((WydzialRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWydzial])); } }
			#endregion ZmianaEtatUmowaTable.WgWydzial
			#region ZmianaEtatUmowaTable.WgStanowisko
			public StanowiskoRelation WgStanowisko { get { return ((StanowiskoRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaStanowisko])); } }
			#endregion ZmianaEtatUmowaTable.WgStanowisko
			#region ZmianaEtatUmowaTable.WgZaPracownika
			public ZaPracownikaRelation WgZaPracownika { get { return ((ZaPracownikaRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaZaPracownika])); } }
			#endregion ZmianaEtatUmowaTable.WgZaPracownika
			#region ZmianaEtatUmowaTable.WgWakat
			public WakatRelation WgWakat { get { return ((WakatRelation)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWakat])); } }
			#endregion ZmianaEtatUmowaTable.WgWakat

			#region ZmianaEtatUmowaTable.WgNumer
			public WgNumerKey WgNumer { get { return ((WgNumerKey)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWgNumer])); } }
			#endregion ZmianaEtatUmowaTable.WgNumer
			#region ZmianaEtatUmowaTable.WgWfWorkflow
			public WgWfWorkflowKey WgWfWorkflow { get { return ((WgWfWorkflowKey)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaWgWfWorkflow])); } }
			#endregion ZmianaEtatUmowaTable.WgWfWorkflow
			#region ZmianaEtatUmowaTable.NumerWgSymboluDokumentu
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return ((NumerWgSymboluDokumentuKey)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaNumerWgSymboluDokumentu])); } }
			#endregion ZmianaEtatUmowaTable.NumerWgSymboluDokumentu
			#region ZmianaEtatUmowaTable.NumerWgNumeruDokumentu
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return ((NumerWgNumeruDokumentuKey)(Session.Keys[TimeTrackingModule.keyInfoZmianaEtatUmowaNumerWgNumeruDokumentu])); } }
			#endregion ZmianaEtatUmowaTable.NumerWgNumeruDokumentu
			#region ZmianaEtatUmowaTable.Module
			new public TimeTrackingModule Module { get { return ((TimeTrackingModule)(base.Module)); } }
			#endregion ZmianaEtatUmowaTable.Module
			#region ZmianaEtatUmowaTable.CreateRow
			protected override Soneta.Business.Row CreateRow(RowCreator creator) { return new ZmianaEtatUmowa(creator); }
			#endregion ZmianaEtatUmowaTable.CreateRow
			#region ZmianaEtatUmowaTable.Indexer
			/// <summary>Pobiera lub ustawia element z tabeli</summary>
			/// <value><c>ZmianaEtatUmowa</c> z tabeli <see cref="ZmianaEtatUmowaTable"/> o podanym identyfikatorze</value>
			/// <param name="id">Identyfikator elementu</param>
			new public ZmianaEtatUmowa this[int id] { get { return ((ZmianaEtatUmowa)(base[id])); } }
			/// <summary>Pobiera tablicę elementów z tabeli</summary>
			/// <value>Tablica <c>ZmianaEtatUmowa</c> w tabeli <see cref="ZmianaEtatUmowaTable"/>, o identyfikatorach przekazanych w tablicy</value>
			/// <param name="ids">Tablica identyfikatorów elementów</param>
			new public ZmianaEtatUmowa[] this[int[] ids] { get { return ((ZmianaEtatUmowa[])(base[ids])); } }
			/// <summary>Pobiera lub ustawia element z tabeli o określonym identyfikatorze globalnym</summary>
			/// <value><c>ZmianaEtatUmowa</c> z tabeli <see cref="ZmianaEtatUmowaTable"/> o podanym identyfikatorze globalnym</value>
			/// <param name="guid">Identyfikator globalny elementu</param>
			new public ZmianaEtatUmowa this[Guid guid] { get { return ((ZmianaEtatUmowa)(base[guid])); } }
			#endregion ZmianaEtatUmowaTable.Indexer
			#region ZmianaEtatUmowaTable.AsQuery
			/// <summary>Zwraca wyrażenie LINQ, zwracające wszystkie rekordy z tabeli <see cref="ZmianaEtatUmowaTable"/></summary>
			public System.Linq.IQueryable<ZmianaEtatUmowa> AsQuery() { return base.AsQuery<ZmianaEtatUmowa>(); }
			#endregion ZmianaEtatUmowaTable.AsQuery
			#region ZmianaEtatUmowaTable.PrepareNames
			[Soneta.Langs.TranslateIgnore()]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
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
				names.Append("Wnioskujacy");
				names.Append(divider);
				names.Append("Kierownik");
				names.Append(divider);
				names.Append("KierownikBackup");
				names.Append(divider);
				names.Append("WFWorkflow");
				names.Append(divider);
				names.Append("StatusWniosku");
				names.Append(divider);
				names.Append("Pracownik");
				names.Append(divider);
				names.Append("TypWnioskuHr");
				names.Append(divider);
				names.Append("Wydzial");
				names.Append(divider);
				names.Append("RodzajUmowy");
				names.Append(divider);
				names.Append("Stanowisko");
				names.Append(divider);
				names.Append("WymiarNum");
				names.Append(divider);
				names.Append("WymiarDen");
				names.Append(divider);
				names.Append("CzyZaPracownika");
				names.Append(divider);
				names.Append("ZaPracownika");
				names.Append(divider);
				names.Append("TerminZmiany");
				names.Append(divider);
				names.Append("OkresZatrudnieniaOd");
				names.Append(divider);
				names.Append("OkresZatrudnieniaDo");
				names.Append(divider);
				names.Append("GodzinowaStawka");
				names.Append(divider);
				names.Append("StawkaGodzinowaValue");
				names.Append(divider);
				names.Append("StawkaGodzinowaSymbol");
				names.Append(divider);
				names.Append("StawkaValue");
				names.Append(divider);
				names.Append("StawkaSymbol");
				names.Append(divider);
				names.Append("PominPodzielniki");
				names.Append(divider);
				names.Append("Salon");
				names.Append(divider);
				names.Append("SamochodSluzbowy");
				names.Append(divider);
				names.Append("SamochodSluzbowyKwota");
				names.Append(divider);
				names.Append("SamochodSluzbowyOd");
				names.Append(divider);
				names.Append("WakatBudzet");
				names.Append(divider);
				names.Append("Wakat");
			}
			#endregion ZmianaEtatUmowaTable.PrepareNames

			public class DefinicjaRelation : Key<ZmianaEtatUmowa> {
				internal DefinicjaRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Definicja, row.ID }; }
				#region DefinicjaRelation.this
				public SubTable<ZmianaEtatUmowa> this[dorbenor.timetracking.Core.DefWniosku definicja] { get { return new SubTable<ZmianaEtatUmowa>(this, definicja); } }
				#endregion DefinicjaRelation.this
			}

			public class WnioskujacyRelation : Key<ZmianaEtatUmowa> {
				internal WnioskujacyRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Wnioskujacy, row.ID }; }
				#region WnioskujacyRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Pracownik wnioskujacy] { get { return new SubTable<ZmianaEtatUmowa>(this, wnioskujacy); } }
				#endregion WnioskujacyRelation.this
			}

			public class KierownikRelation : Key<ZmianaEtatUmowa> {
				internal KierownikRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Kierownik, row.ID }; }
				#region KierownikRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Pracownik kierownik] { get { return new SubTable<ZmianaEtatUmowa>(this, kierownik); } }
				#endregion KierownikRelation.this
			}

			public class KierownikBackupRelation : Key<ZmianaEtatUmowa> {
				internal KierownikBackupRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).KierownikBackup, row.ID }; }
				#region KierownikBackupRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Pracownik kierownikbackup] { get { return new SubTable<ZmianaEtatUmowa>(this, kierownikbackup); } }
				#endregion KierownikBackupRelation.this
			}

			public class WFWorkflowRelation : Key<ZmianaEtatUmowa> {
				internal WFWorkflowRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).WFWorkflow }; }
				#region WFWorkflowRelation.this
				public ZmianaEtatUmowa this[Soneta.Workflow.WFWorkflow wfworkflow] { get { return Find(new object[] { wfworkflow }); } }
				#endregion WFWorkflowRelation.this
			}

			public class PracownikRelation : Key<ZmianaEtatUmowa> {
				internal PracownikRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Pracownik, row.ID }; }
				#region PracownikRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Pracownik pracownik] { get { return new SubTable<ZmianaEtatUmowa>(this, pracownik); } }
				#endregion PracownikRelation.this
			}

			public class WydzialRelation : Key<ZmianaEtatUmowa> {
				internal WydzialRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Wydzial, row.ID }; }
				#region WydzialRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Wydzial wydzial] { get { return new SubTable<ZmianaEtatUmowa>(this, wydzial); } }
				#endregion WydzialRelation.this
			}

			public class StanowiskoRelation : Key<ZmianaEtatUmowa> {
				internal StanowiskoRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Stanowisko, row.ID }; }
				#region StanowiskoRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.HR.DefinicjaStanowiska stanowisko] { get { return new SubTable<ZmianaEtatUmowa>(this, stanowisko); } }
				#endregion StanowiskoRelation.this
			}

			public class ZaPracownikaRelation : Key<ZmianaEtatUmowa> {
				internal ZaPracownikaRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).ZaPracownika, row.ID }; }
				#region ZaPracownikaRelation.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Kadry.Pracownik zapracownika] { get { return new SubTable<ZmianaEtatUmowa>(this, zapracownika); } }
				#endregion ZaPracownikaRelation.this
			}

			public class WakatRelation : Key<ZmianaEtatUmowa> {
				internal WakatRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Wakat, row.ID }; }
				#region WakatRelation.this
				public SubTable<ZmianaEtatUmowa> this[Wakat wakat] { get { return new SubTable<ZmianaEtatUmowa>(this, wakat); } }
				#endregion WakatRelation.this
			}

			public class WgNumerKey : Key<ZmianaEtatUmowa> {
				internal WgNumerKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Numer.Pelny.TrimEnd(), row.ID }; }
				#region WgNumerKey.this
				public SubTable<ZmianaEtatUmowa> this[string numer_pelny] { get { return new SubTable<ZmianaEtatUmowa>(this, numer_pelny); } }
				#endregion WgNumerKey.this
			}

			public class WgWfWorkflowKey : Key<ZmianaEtatUmowa> {
				internal WgWfWorkflowKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).WFWorkflow, row.ID }; }
				#region WgWfWorkflowKey.this
				public SubTable<ZmianaEtatUmowa> this[Soneta.Workflow.WFWorkflow wfworkflow] { get { return new SubTable<ZmianaEtatUmowa>(this, wfworkflow); } }
				#endregion WgWfWorkflowKey.this
			}

			public class NumerWgSymboluDokumentuKey : Key<ZmianaEtatUmowa> {
				internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Numer.Symbol.TrimEnd(), ((ZmianaEtatUmowaRecord)rec).Numer.Numer }; }
				#region NumerWgSymboluDokumentuKey.this
				public SubTable<ZmianaEtatUmowa> this[string symbol] { get { return new SubTable<ZmianaEtatUmowa>(this, symbol); } }
				public ZmianaEtatUmowa this[string symbol, int numer] { get { return Find(new object[] { symbol, numer }); } }
				#endregion NumerWgSymboluDokumentuKey.this
			}

			public class NumerWgNumeruDokumentuKey : Key<ZmianaEtatUmowa> {
				internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) { return new object[] { ((ZmianaEtatUmowaRecord)rec).Numer.Pelny.TrimEnd() }; }
				#region NumerWgNumeruDokumentuKey.this
				public ZmianaEtatUmowa this[string pelny] { get { return Find(new object[] { pelny }); } }
				#endregion NumerWgNumeruDokumentuKey.this
			}
		}

		#endregion ZmianaEtatUmowaTable

		#region ZmianaEtatUmowaRow
		[Caption("Zmiana warunków zatrudnienia")]
		public abstract partial class ZmianaEtatUmowaRow : GuidedRow, IRowInvoker {
			private dorbenor.timetracking.Model.TimeTrackingModule.ZmianaEtatUmowaRecord @record;

			public const int SymbolLength = 10;
			public const int SalonLength = 50;

			protected override void AssignRecord(Record rec) {
				@record = (dorbenor.timetracking.Model.TimeTrackingModule.ZmianaEtatUmowaRecord)rec;
				((Soneta.Core.CoreModule.NumerDokumentuRow)Numer).AssignRecord(@record?.Numer);
			}

			private void initializer() {
				((SubRow)Numer).AssignParent(this, "Numer");
			}
		}
		#endregion ZmianaEtatUmowaRow
	}
	#endregion TimeTrackingModule
}
