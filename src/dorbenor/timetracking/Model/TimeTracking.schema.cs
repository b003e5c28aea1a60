/*
 * Registers handlers for field-edit and row-lifecycle events of ZmianaWakatuRow, and defines the
 * abstract NowyEtatTable that gives typed access to NowyEtat rows. Each static Add method merges a
 * handler into a static delegate field with Delegate.Combine. The table's Wg properties and key
 * properties look up shared key objects in Session.Keys through keyInfo identifiers, and CreateRow
 * makes each row a NowyEtat. The nested relation classes turn a NowyEtatRecord into key data. Most
 * of them pair a referenced object with the row ID, so many rows can share one value and come back
 * as a SubTable. WFWorkflowRelation uses only the workflow and returns a single row through Find.
 */
using System;
using System.Text;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Langs;
using Soneta.HR;
using Soneta.Business.License;
using Soneta.Core;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model {
    public partial class TimeTrackingModule {

        public static partial class ZmianaWakatuSchema{
						/// <summary>
						/// Delegate.Combine returns the other operand when one side is null, so the
						/// first registration simply stores the handler. Later registrations build
						/// a multicast delegate that invokes handlers in the order they were added.
						/// The cast is needed because Combine returns the base Delegate type.
						/// </summary>
						public static void AddOldWymiarAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldWymiarAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldWymiarAfterEdit, value);
			}
			/// <summary>
			/// BeforeEdit delegates take a second argument of the edited field's type, here
			/// Soneta.Types.Date. AfterEdit delegates get only the row. Registering the same
			/// handler twice adds it twice, so it runs twice.
			/// </summary>
			public static void AddOldOkresZatrudnieniaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Date> value) {
				OldOkresZatrudnieniaOdBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Date>)Delegate.Combine(OldOkresZatrudnieniaOdBeforeEdit, value);
			}
			public static void AddOldOkresZatrudnieniaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldOkresZatrudnieniaOdAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldOkresZatrudnieniaOdAfterEdit, value);
			}
			public static void AddOldOkresZatrudnieniaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Date> value) {
				OldOkresZatrudnieniaDoBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Date>)Delegate.Combine(OldOkresZatrudnieniaDoBeforeEdit, value);
			}
			public static void AddOldOkresZatrudnieniaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldOkresZatrudnieniaDoAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldOkresZatrudnieniaDoAfterEdit, value);
			}
			/// <summary>
			/// The bool-typed BeforeEdit list is for the GodzinowaStawka flag; the edit handlers
			/// that follow use the same pattern with their own field types.
			/// </summary>
			public static void AddOldGodzinowaStawkaBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value) {
				OldGodzinowaStawkaBeforeEdit = (RowDelegate<ZmianaWakatuRow, bool>)Delegate.Combine(OldGodzinowaStawkaBeforeEdit, value);
			}
			public static void AddOldGodzinowaStawkaAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldGodzinowaStawkaAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldGodzinowaStawkaAfterEdit, value);
			}
			/// <summary>
			/// Currency-typed BeforeEdit handlers; the StawkaGodzinowaDo, Stawka, PremiaOd and
			/// PremiaDo lists below take the same Currency argument.
			/// </summary>
			public static void AddOldStawkaGodzinowaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency> value) {
				OldStawkaGodzinowaOdBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency>)Delegate.Combine(OldStawkaGodzinowaOdBeforeEdit, value);
			}
			public static void AddOldStawkaGodzinowaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldStawkaGodzinowaOdAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldStawkaGodzinowaOdAfterEdit, value);
			}
			public static void AddOldStawkaGodzinowaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency> value) {
				OldStawkaGodzinowaDoBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency>)Delegate.Combine(OldStawkaGodzinowaDoBeforeEdit, value);
			}
			public static void AddOldStawkaGodzinowaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldStawkaGodzinowaDoAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldStawkaGodzinowaDoAfterEdit, value);
			}
			public static void AddOldStawkaBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency> value) {
				OldStawkaBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency>)Delegate.Combine(OldStawkaBeforeEdit, value);
			}
			public static void AddOldStawkaAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldStawkaAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldStawkaAfterEdit, value);
			}
			public static void AddOldPremiaOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency> value) {
				OldPremiaOdBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency>)Delegate.Combine(OldPremiaOdBeforeEdit, value);
			}
			public static void AddOldPremiaOdAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldPremiaOdAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldPremiaOdAfterEdit, value);
			}
			public static void AddOldPremiaDoBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency> value) {
				OldPremiaDoBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Currency>)Delegate.Combine(OldPremiaDoBeforeEdit, value);
			}
			public static void AddOldPremiaDoAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldPremiaDoAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldPremiaDoAfterEdit, value);
			}
			/// <summary>
			/// The Salon BeforeEdit handlers receive a string; the handler itself decides what to
			/// do with an empty or null value.
			/// </summary>
			public static void AddOldSalonBeforeEdit(RowDelegate<ZmianaWakatuRow, string> value) {
				OldSalonBeforeEdit = (RowDelegate<ZmianaWakatuRow, string>)Delegate.Combine(OldSalonBeforeEdit, value);
			}
			public static void AddOldSalonAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldSalonAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldSalonAfterEdit, value);
			}
			public static void AddOldSamochodSluzbowyBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value) {
				OldSamochodSluzbowyBeforeEdit = (RowDelegate<ZmianaWakatuRow, bool>)Delegate.Combine(OldSamochodSluzbowyBeforeEdit, value);
			}
			public static void AddOldSamochodSluzbowyAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldSamochodSluzbowyAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldSamochodSluzbowyAfterEdit, value);
			}
			/// <summary>
			/// The BeforeEdit argument here is SamochodSluzbowyKwota, a type from
			/// dorbenor.timetracking.Enums or Core rather than a Soneta primitive.
			/// </summary>
			public static void AddOldSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZmianaWakatuRow, SamochodSluzbowyKwota> value) {
				OldSamochodSluzbowyKwotaBeforeEdit = (RowDelegate<ZmianaWakatuRow, SamochodSluzbowyKwota>)Delegate.Combine(OldSamochodSluzbowyKwotaBeforeEdit, value);
			}
			public static void AddOldSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldSamochodSluzbowyKwotaAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldSamochodSluzbowyKwotaAfterEdit, value);
			}
			public static void AddOldSamochodSluzbowyOdBeforeEdit(RowDelegate<ZmianaWakatuRow, Soneta.Types.Date> value) {
				OldSamochodSluzbowyOdBeforeEdit = (RowDelegate<ZmianaWakatuRow, Soneta.Types.Date>)Delegate.Combine(OldSamochodSluzbowyOdBeforeEdit, value);
			}
			public static void AddOldSamochodSluzbowyOdAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldSamochodSluzbowyOdAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldSamochodSluzbowyOdAfterEdit, value);
			}
			/// <summary>
			/// The Uzasadnienie handlers receive a MemoText rather than a plain string.
			/// </summary>
			public static void AddOldUzasadnienieBeforeEdit(RowDelegate<ZmianaWakatuRow, MemoText> value) {
				OldUzasadnienieBeforeEdit = (RowDelegate<ZmianaWakatuRow, MemoText>)Delegate.Combine(OldUzasadnienieBeforeEdit, value);
			}
			public static void AddOldUzasadnienieAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldUzasadnienieAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldUzasadnienieAfterEdit, value);
			}
			public static void AddOldWakatBudzetBeforeEdit(RowDelegate<ZmianaWakatuRow, bool> value) {
				OldWakatBudzetBeforeEdit = (RowDelegate<ZmianaWakatuRow, bool>)Delegate.Combine(OldWakatBudzetBeforeEdit, value);
			}
			public static void AddOldWakatBudzetAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldWakatBudzetAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldWakatBudzetAfterEdit, value);
			}
			/// <summary>
			/// WakatBudzetElem edits pass a WakatBudzet object, whereas the WakatBudzet handlers
			/// above pass a bool.
			/// </summary>
			public static void AddOldWakatBudzetElemBeforeEdit(RowDelegate<ZmianaWakatuRow, WakatBudzet> value) {
				OldWakatBudzetElemBeforeEdit = (RowDelegate<ZmianaWakatuRow, WakatBudzet>)Delegate.Combine(OldWakatBudzetElemBeforeEdit, value);
			}
			public static void AddOldWakatBudzetElemAfterEdit(RowDelegate<ZmianaWakatuRow> value) {
				OldWakatBudzetElemAfterEdit = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OldWakatBudzetElemAfterEdit, value);
			}
					/// <summary>
					/// Lifecycle handlers follow the same Combine pattern but are stored in
					/// OnLoaded, OnAdded and similar fields instead of Old-prefixed fields.
					/// </summary>
					public static void AddOnLoaded(RowDelegate<ZmianaWakatuRow> value) {
				OnLoaded = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnLoaded , value);
			}
			public static void AddOnAdded(RowDelegate<ZmianaWakatuRow> value) {
				OnAdded = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnAdded , value);
			}
			public static void AddOnEditing(RowDelegate<ZmianaWakatuRow> value) {
				OnEditing = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnEditing , value);
			}
			public static void AddOnDeleting(RowDelegate<ZmianaWakatuRow> value) {
				OnDeleting = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnDeleting , value);
			}
			public static void AddOnDeleted(RowDelegate<ZmianaWakatuRow> value) {
				OnDeleted = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnDeleted , value);
			}
			public static void AddOnRepacked(RowDelegate<ZmianaWakatuRow> value) {
				OnRepacked = (RowDelegate<ZmianaWakatuRow>)Delegate.Combine(OnRepacked , value);
			}
			/// <summary>
			/// Access-rights handlers use RowAccessRightsDelegate rather than RowDelegate.
			/// Combining them means every registered handler is invoked, in registration order.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianaWakatuRow> value) {
				OnCalcObjectRight = (RowAccessRightsDelegate<ZmianaWakatuRow>)Delegate.Combine(OnCalcObjectRight , value);
			}
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianaWakatuRow> value) {
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianaWakatuRow>)Delegate.Combine(OnCalcParentsObjectRight , value);
			}
			/// <summary>
			/// Read-only calculation handlers are kept in a separate RowReadOnlyDelegate list, so
			/// they are combined independently of the access-rights lists.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianaWakatuRow> value) {
				OnCalcReadOnly = (RowReadOnlyDelegate<ZmianaWakatuRow>)Delegate.Combine(OnCalcReadOnly , value);
			}		}
#pragma warning disable CS0108

				public abstract partial class NowyEtatTable : GuidedTable {
			/// <summary>
			/// The constructor is protected on an abstract class, so a table instance can only
			/// exist as a derived class.
			/// </summary>
			protected NowyEtatTable() {
			
			}				
			/// <summary>
			/// The relation object is not cached here; each get indexes Session.Keys with the
			/// keyInfo identifier and casts the result. If the registered key had another type, the
			/// cast would throw InvalidCastException.
			/// </summary>
			public  TimeTrackingModule.NowyEtatTable.DefinicjaRelation WgDefinicja { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.DefinicjaRelation)Session.Keys[keyInfoNowyEtatDefinicja]; 
				} 
			} 
			/// <summary>
			/// Same lookup pattern as WgDefinicja, keyed by the requesting employee.
			/// </summary>
			public  TimeTrackingModule.NowyEtatTable.WnioskujacyRelation WgWnioskujacy { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.WnioskujacyRelation)Session.Keys[keyInfoNowyEtatWnioskujacy]; 
				} 
			} 
			/// <summary>
			/// The Kierownik and KierownikBackup relations are separate keys, so the same Pracownik
			/// can be found through either one independently.
			/// </summary>
			public  TimeTrackingModule.NowyEtatTable.KierownikRelation WgKierownik { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.KierownikRelation)Session.Keys[keyInfoNowyEtatKierownik]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.KierownikBackupRelation WgKierownikBackup { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.KierownikBackupRelation)Session.Keys[keyInfoNowyEtatKierownikBackup]; 
				} 
			} 
			/// <summary>
			/// Unlike the other Wg relations, this one returns at most one NowyEtat per workflow
			/// (see WFWorkflowRelation).
			/// </summary>
			public  TimeTrackingModule.NowyEtatTable.WFWorkflowRelation WgWFWorkflow { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.WFWorkflowRelation)Session.Keys[keyInfoNowyEtatWFWorkflow]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.WydzialRelation WgWydzial { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.WydzialRelation)Session.Keys[keyInfoNowyEtatWydzial]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.PrzejemowanyPracownikRelation WgPrzejemowanyPracownik { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.PrzejemowanyPracownikRelation)Session.Keys[keyInfoNowyEtatPrzejemowanyPracownik]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.StanowiskoRelation WgStanowisko { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.StanowiskoRelation)Session.Keys[keyInfoNowyEtatStanowisko]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.ZaPracownikaRelation WgZaPracownika { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.ZaPracownikaRelation)Session.Keys[keyInfoNowyEtatZaPracownika]; 
				} 
			} 
			public  TimeTrackingModule.NowyEtatTable.ZastepowanyRelation WgZastepowany { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.ZastepowanyRelation)Session.Keys[keyInfoNowyEtatZastepowany]; 
				} 
			} 
			/// <summary>
			/// The Wakat relation is fetched the same way; its key class is declared outside the
			/// lines shown here.
			/// </summary>
			public  TimeTrackingModule.NowyEtatTable.WakatRelation WgWakat { 
				get { 
					return (TimeTrackingModule.NowyEtatTable.WakatRelation)Session.Keys[keyInfoNowyEtatWakat]; 
				} 
			} 			public WgNumerKey WgNumer {  
				// These four properties return key objects rather than relations, still resolved
				// through Session.Keys with their own keyInfo identifiers.
				get { 
					return (WgNumerKey)Session.Keys[keyInfoNowyEtatWgNumer]; 
				} 
			} 
			public WgWfWorkflowKey WgWfWorkflow {  
				get { 
					return (WgWfWorkflowKey)Session.Keys[keyInfoNowyEtatWgWfWorkflow]; 
				} 
			} 
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {  
				get { 
					return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoNowyEtatNumerWgSymboluDokumentu]; 
				} 
			} 
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {  
				get { 
					return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoNowyEtatNumerWgNumeruDokumentu]; 
				} 
			} 
						/// <summary>
						/// The new modifier hides the base Module so callers get TimeTrackingModule
						/// without casting; the cast throws if the base module is of another type.
						/// </summary>
						public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
			/// <summary>
			/// Passes the NowyEtat type argument to the base generic AsQuery, so LINQ queries are
			/// typed to NowyEtat.
			/// </summary>
			public new System.Linq.IQueryable<NowyEtat> AsQuery() { return base.AsQuery<NowyEtat>(); }
			/// <summary>
			/// The base indexer result is cast to NowyEtat, which is valid because CreateRow makes
			/// every row of this table a NowyEtat.
			/// </summary>
			public new NowyEtat this[int id] { get { return (NowyEtat)base[id]; } }
			/// <summary>
			/// The array returned by the base indexer is cast as a whole to NowyEtat[], one element
			/// per requested ID.
			/// </summary>
			public new NowyEtat[] this[int[] ids] { get { return (NowyEtat[])base[ids]; } }
			public new NowyEtat this[System.Guid guid] { get { return (NowyEtat)base[guid]; } }
						/// <summary>
						/// Factory hook: every row this table materialises, whether loaded or
						/// added, is built as a NowyEtat from the framework-supplied creator.
						/// </summary>
						protected override Row CreateRow(RowCreator creator) {
				return new NowyEtat(creator);
			}
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider) {
				names.Append(divider);
				names.Append("Guid");
				// The nested NumerDokumentuRecord gets the divider joined with "Numer" (for
				// example "|Numer"), so whatever it appends is introduced by that combined text.
				// This happens between Guid and Symbol.
				CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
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
				names.Append("Wydzial");
				names.Append(divider);
				names.Append("StatusWniosku");
				names.Append(divider);
				names.Append("RodzajZatrudnienia");
				names.Append(divider);
				names.Append("PrzejemowanyPracownik");
				names.Append(divider);
				names.Append("Imie");
				names.Append(divider);
				names.Append("Nazwisko");
				names.Append(divider);
				names.Append("Cudzoziemiec");
				names.Append(divider);
				names.Append("DataUrodzenia");
				names.Append(divider);
				names.Append("PESEL");
				names.Append(divider);
				names.Append("Stanowisko");
				names.Append(divider);
				names.Append("RodzajUmowy");
				names.Append(divider);
				// Wymiar is listed as two names, WymiarNum and WymiarDen, one per stored part.
				names.Append("WymiarNum");
				names.Append(divider);
				names.Append("WymiarDen");
				names.Append(divider);
				names.Append("CzyZaPracownika");
				names.Append(divider);
				names.Append("ZaPracownika");
				names.Append(divider);
				names.Append("Zastepowany");
				names.Append(divider);
				names.Append("OkresZatrudnieniaOd");
				names.Append(divider);
				names.Append("OkresZatrudnieniaDo");
				names.Append(divider);
				names.Append("GodzinowaStawka");
				names.Append(divider);
				// StawkaGodzinowa is split into a Value and a Symbol name; Stawka just below is
				// split the same way.
				names.Append("StawkaGodzinowaValue");
				names.Append(divider);
				names.Append("StawkaGodzinowaSymbol");
				names.Append(divider);
				names.Append("StawkaValue");
				names.Append(divider);
				names.Append("StawkaSymbol");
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
				names.Append(divider);
				names.Append("PracownikPowracajacy");
				names.Append(divider);
				names.Append("KodPracownikaPowracajacego");
			}

			/// <summary>
			/// Key over NowyEtat by Definicja. GetData returns (Definicja, row.ID), so the ID keeps
			/// each row's entry distinct even when many rows share one DefWniosku.
			/// </summary>
			public class DefinicjaRelation: Key<NowyEtat> {
				internal DefinicjaRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					// The record is cast to NowyEtatRecord, so this key only accepts records of
					// that type.
					return new object[] { ((NowyEtatRecord)rec).Definicja, row.ID };
				}
				/// <summary>
				/// Hides the base indexer. It wraps this key and the given DefWniosku in a
				/// SubTable, which yields every NowyEtat referencing that definition.
				/// </summary>
				public new Soneta.Business.SubTable<NowyEtat> this[dorbenor.timetracking.Core.DefWniosku definicja] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, definicja); }
				}
			}

			/// <summary>
			/// Same two-part (value, ID) pattern, keyed by the requesting Pracownik.
			/// </summary>
			public class WnioskujacyRelation: Key<NowyEtat> {
				internal WnioskujacyRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).Wnioskujacy, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Pracownik wnioskujacy] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, wnioskujacy); }
				}
			}

			/// <summary>
			/// Keyed by Kierownik; the SubTable indexer lists every NowyEtat naming that employee
			/// as manager.
			/// </summary>
			public class KierownikRelation: Key<NowyEtat> {
				internal KierownikRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).Kierownik, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Pracownik kierownik] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, kierownik); }
				}
			}

			/// <summary>
			/// Keyed by KierownikBackup only, so rows where the same person is the primary
			/// Kierownik do not appear here.
			/// </summary>
			public class KierownikBackupRelation: Key<NowyEtat> {
				internal KierownikBackupRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).KierownikBackup, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Pracownik kierownikbackup] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, kierownikbackup); }
				}
			}

			/// <summary>
			/// Only the workflow goes into the key data, with no row ID. The key therefore
			/// identifies a row by its WFWorkflow alone, and lookups yield one row instead of a
			/// SubTable.
			/// </summary>
			public class WFWorkflowRelation: Key<NowyEtat> {
				internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).WFWorkflow };
				}
				public new NowyEtat this[Soneta.Workflow.WFWorkflow wfworkflow] {
					// Find searches the key for the given workflow and returns the single matching
					// NowyEtat.
					get { return this.Find(wfworkflow); }
				}
			}

			/// <summary>
			/// Keyed by Wydzial and row ID; the indexer returns every NowyEtat assigned to that
			/// department.
			/// </summary>
			public class WydzialRelation: Key<NowyEtat> {
				internal WydzialRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).Wydzial, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Wydzial wydzial] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, wydzial); }
				}
			}

			/// <summary>
			/// Keyed by PrzejemowanyPracownik and row ID, so several NowyEtat rows may point at the
			/// same employee.
			/// </summary>
			public class PrzejemowanyPracownikRelation: Key<NowyEtat> {
				internal PrzejemowanyPracownikRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).PrzejemowanyPracownik, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Pracownik przejemowanypracownik] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, przejemowanypracownik); }
				}
			}

			/// <summary>
			/// The key value is a Soneta.HR.DefinicjaStanowiska, not a Pracownik. The SubTable
			/// groups NowyEtat rows by position definition.
			/// </summary>
			public class StanowiskoRelation: Key<NowyEtat> {
				internal StanowiskoRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).Stanowisko, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.HR.DefinicjaStanowiska stanowisko] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, stanowisko); }
				}
			}

			/// <summary>
			/// Keyed by ZaPracownika and row ID; the SubTable indexer gives every row referencing
			/// that employee.
			/// </summary>
			public class ZaPracownikaRelation: Key<NowyEtat> {
				internal ZaPracownikaRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).ZaPracownika, row.ID };
				}
				public new Soneta.Business.SubTable<NowyEtat> this[Soneta.Kadry.Pracownik zapracownika] {
					get { return new Soneta.Business.SubTable<NowyEtat>(this, zapracownika); }
				}
			}

			public partial class ZastepowanyRelation: Key<NowyEtat> {
				/// <summary>
				/// The constructor is internal, so only code in this assembly can create the
				/// relation. Its GetData follows the same (Zastepowany, row.ID) pattern.
				/// </summary>
				internal ZastepowanyRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) {
					return new object[] { ((NowyEtatRecord)rec).Zastepowany, row.ID };
				}
			}
		}

#pragma warning restore CS0108
    }
}
