/*
 * Gives typed access to absence-registration rows (RejestracjaNieobecnosci). Each key property
 * fetches its key object from the session's key cache by a module-level key info rather than
 * building it. Each key class defines its index entry through GetData, and the indexers return
 * SubTables bounded by the leading value. Every key except the workflow key appends row.ID, which
 * keeps entries distinct when field values repeat. The file also provides typed indexers by id and
 * Guid, a LINQ entry point, the row factory and the list of column names.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Linq;
using System.Text;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		public abstract partial class RejestracjaNieobecnosciTable : GuidedTable
		{
			#region Klucze

			/// <summary>
			/// The cast fails if the key registered under this key info has a different type.
			/// </summary>
			public DefinicjaRelation WgDefinicja { get {return (DefinicjaRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciDefinicja];}}
			public class DefinicjaRelation : Key<RejestracjaNieobecnosci>
		{
			internal DefinicjaRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// Entry is [Definicja, ID]. For example, rows with IDs 7 and 12 that share
				// definition D give entries (D,7) and (D,12), ordered by ID within D.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).Definicja, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[dorbenor.timetracking.Core.DefWniosku definicja]
			{
				// Only the first column is supplied, so the SubTable covers every row with that
				// definition.
				get { return new SubTable<RejestracjaNieobecnosci>(this, definicja);}
			}
		}
			public PracownikRelation WgPracownik { get {return (PracownikRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciPracownik];}}
			public class PracownikRelation : Key<RejestracjaNieobecnosci>
		{
			internal PracownikRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// Same [value, ID] layout, keyed on the employee field.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).Pracownik, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kadry.Pracownik pracownik]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik);}
			}
		}
			public KierownikRelation WgKierownik { get {return (KierownikRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciKierownik];}}
			public class KierownikRelation : Key<RejestracjaNieobecnosci>
		{
			internal KierownikRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// Takes a Pracownik just like PracownikRelation, but reads the Kierownik field, so
				// the same person gives a different set of rows.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).Kierownik, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kadry.Pracownik kierownik]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, kierownik);}
			}
		}
			public AnulowanieKierownikRelation WgAnulowanieKierownik { get {return (AnulowanieKierownikRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciAnulowanieKierownik];}}
			public class AnulowanieKierownikRelation : Key<RejestracjaNieobecnosci>
		{
			internal AnulowanieKierownikRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				return new object[] {((RejestracjaNieobecnosciRecord)rec).AnulowanieKierownik, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kadry.Pracownik anulowaniekierownik]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, anulowaniekierownik);}
			}
		}
			public WFWorkflowRelation WgWFWorkflow { get {return (WFWorkflowRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWFWorkflow];}}
			public class WFWorkflowRelation : Key<RejestracjaNieobecnosci>
		{
			internal WFWorkflowRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// There is no ID column here, unlike every other key in this table. A workflow
				// therefore identifies at most one entry, and the indexer returns a single row
				// through Find instead of a SubTable.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).WFWorkflow};
			}
			public RejestracjaNieobecnosci this[Soneta.Workflow.WFWorkflow wfworkflow]
			{
				get { return this.Find(wfworkflow);}
			}
		}
			public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow { get {return (AnulowanieWFWorkflowRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciAnulowanieWFWorkflow];}}
			public class AnulowanieWFWorkflowRelation : Key<RejestracjaNieobecnosci>
		{
			internal AnulowanieWFWorkflowRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// The ID column lets many rows share one cancellation workflow, in contrast with
				// the WFWorkflow key above.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).AnulowanieWFWorkflow, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, anulowaniewfworkflow);}
			}
		}
			public WnisekNieobecnoscRelation WgWnisekNieobecnosc { get {return (WnisekNieobecnoscRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWnisekNieobecnosc];}}
			public class WnisekNieobecnoscRelation : Key<RejestracjaNieobecnosci>
		{
			internal WnisekNieobecnoscRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				return new object[] {((RejestracjaNieobecnosciRecord)rec).WnisekNieobecnosc, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kadry.WniosekUrlopowy wniseknieobecnosc]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, wniseknieobecnosc);}
			}
		}
			public DefinicjaNieobecnosciRelation WgDefinicjaNieobecnosci { get {return (DefinicjaNieobecnosciRelation) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciDefinicjaNieobecnosci];}}
			public class DefinicjaNieobecnosciRelation : Key<RejestracjaNieobecnosci>
		{
			internal DefinicjaNieobecnosciRelation(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				return new object[] {((RejestracjaNieobecnosciRecord)rec).DefinicjaNieobecnosci, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kalend.DefinicjaNieobecnosci definicjanieobecnosci]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, definicjanieobecnosci);}
			}
		}
			public WgNumerKey WgNumer { get {return (WgNumerKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgNumer];}}
			public class WgNumerKey : Key<RejestracjaNieobecnosci>
		{
			internal WgNumerKey(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// Trailing spaces are trimmed, so a number stored with padding indexes the same as
				// without. The indexer argument must therefore be passed without trailing spaces
				// to match.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[string numer_pelny]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, numer_pelny);}
			}
		}
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get {return (WgPracownikWfWorkflowKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikWfWorkflow];}}
			public partial class WgPracownikWfWorkflowKey : Key<RejestracjaNieobecnosci>
		{
			internal WgPracownikWfWorkflowKey(Table table) : base(table)
			{
			}
			protected override object[] GetData(Soneta.Business.Row row, Record rec)
			{
				// Three columns: employee, workflow, ID. The indexer bounds by employee only, so
				// that employee's rows come ordered by workflow and then by ID.
				return new object[] {((RejestracjaNieobecnosciRecord)rec).Pracownik,((RejestracjaNieobecnosciRecord)rec).WFWorkflow, row.ID};
			}
			public SubTable<RejestracjaNieobecnosci> this[Soneta.Kadry.Pracownik pracownik]
			{
				get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik);}
			}
		}
			/// <summary>
			/// These properties resolve their key objects from Session.Keys in the same way as the
			/// keys above.
			/// </summary>
			public WgPracownikDzienKey WgPracownikDzien { get {return (WgPracownikDzienKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikDzien];}}
			public WgPracownikDefinicjaKey WgPracownikDefinicja { get {return (WgPracownikDefinicjaKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikDefinicja];}}
			public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get {return (WgPracownikDefinicjaWfWorkflowKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikDefinicjaWfWorkflow];}}
			public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku { get {return (WgPracownikStatusWnioskuKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikStatusWniosku];}}
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get {return (NumerWgSymboluDokumentuKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciNumerWgSymboluDokumentu];}}
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get {return (NumerWgNumeruDokumentuKey) base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNieobecnosciNumerWgNumeruDokumentu];}}
			#endregion
			public TimeTrackingModule Module { get { return (TimeTrackingModule) base.Module;}}

			public IQueryable<RejestracjaNieobecnosci> AsQuery()
			{
				// Supplies the row type to the base generic query, so callers get IQueryable of
				// RejestracjaNieobecnosci directly.
				return base.AsQuery<RejestracjaNieobecnosci>();
			}
			/// <summary>
			/// Hides the base indexers and only casts their results; lookup behaviour stays in the
			/// base table.
			/// </summary>
			public new RejestracjaNieobecnosci this[int id]
			{
				get { return (RejestracjaNieobecnosci) base[id];}
			}
			public new RejestracjaNieobecnosci[] this[int[] ids]
			{
				get { return (RejestracjaNieobecnosci[]) base[ids];}
			}
			public new RejestracjaNieobecnosci this[Guid guid]
			{
				get { return (RejestracjaNieobecnosci) base[guid];}
			}

			protected override Row CreateRow(RowCreator creator)
			{
				// Factory the table calls for each row it materialises; every row of this table is
				// a RejestracjaNieobecnosci.
				return new RejestracjaNieobecnosci(creator);
			}

			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				// Each name is preceded by the divider. For Numer and OsobaAdres, the nested
				// record writes its own columns and receives the divider with the field name
				// appended as its prefix argument.
				names.Append(divider); names.Append("Guid");
				Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
				names.Append(divider); names.Append("Symbol");
				names.Append(divider); names.Append("Data");
				names.Append(divider); names.Append("DataAkceptacji");
				names.Append(divider); names.Append("DataAnulowania");
				names.Append(divider); names.Append("Definicja");
				names.Append(divider); names.Append("Dzien");
				names.Append(divider); names.Append("Pracownik");
				names.Append(divider); names.Append("Kierownik");
				names.Append(divider); names.Append("AnulowanieKierownik");
				names.Append(divider); names.Append("WFWorkflow");
				names.Append(divider); names.Append("AnulowanieWFWorkflow");
				names.Append(divider); names.Append("StatusWniosku");
				names.Append(divider); names.Append("WnisekNieobecnosc");
				names.Append(divider); names.Append("DefinicjaNieobecnosci");
				names.Append(divider); names.Append("BylaDodatkowaAkceptacja");
				names.Append(divider); names.Append("BylaDodatkowaAkceptacjaAnulowanie");
				names.Append(divider); names.Append("OsobaImie");
				names.Append(divider); names.Append("OsobaNazwisko");
				names.Append(divider); names.Append("OsobaStPokrewienstwa");
				Soneta.Core.CoreModule.AdresRecord.PrepareNames(names, divider + "OsobaAdres");
				names.Append(divider); names.Append("ClosedAutoTask");
				names.Append(divider); names.Append("AnulowanieClosedAutoTask");
			}
		}
	 }
}
