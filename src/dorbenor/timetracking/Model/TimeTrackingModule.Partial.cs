using System;
using System.Linq;
using System.Text;
using Soneta.CRM;

#region Framework namespaces
using Soneta.Business;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Types;
#endregion

namespace dorbenor.timetracking.Model
{
	#region TimeTrackingModule
	public partial class TimeTrackingModule
		: Module
	{
		#region WniosekStrefaTable
		public abstract partial class WniosekStrefaTable
			: GuidedTable
		{
			/// <summary>
			/// Key instances come from the session, not from the table. The cast requires the
			/// session to have registered this key info with the matching key type.
			/// </summary>
			public WgStrefaOdpracowanieWyjsciaPrywatnegoKey WgStrefaOdpracowanieWyjsciaPrywatnego => (WgStrefaOdpracowanieWyjsciaPrywatnegoKey) Session.Keys[keyInfoWniosekStrefaWgStrefaOdpracowanieWyjsciaPrywatnego];

			public WgStrefaPracaZdalnaKey WgStrefaPracaZdalna => (WgStrefaPracaZdalnaKey) Session.Keys[keyInfoWniosekStrefaWgStrefaPracaZdalna];

			public WgStrefaPodrozeSluzboweKey WgStrefaPodrozeSluzbowe => (WgStrefaPodrozeSluzboweKey) Session.Keys[keyInfoWniosekStrefaWgStrefaPodrozeSluzbowe];

			public WgStrefaWolnePodrozSluzbKey WgStrefaWolnePodrozSluzb => (WgStrefaWolnePodrozSluzbKey) Session.Keys[keyInfoWniosekStrefaWgStrefaWolnePodrozSluzb];

			/// <inheritdoc/>
			public new TimeTrackingModule Module => (TimeTrackingModule) base.Module;

			/// <summary>
			/// Returns a <see cref = "IQueryable"/> object for LINQ queries
			/// </summary>
			/// <returns>An <see cref = "IQueryable"/> object for LINQ queries</returns>
			public IQueryable<WniosekStrefa> AsQuery() => AsQuery<WniosekStrefa>();

			/// <summary>
			/// Returns a row object using row ID <paramref name = "id"/><br/>
			/// <i>NOTE: <paramref name = "id"/> must be an <see cref = "int">System.Int32</see> type value!</i>
			/// </summary>
			public new WniosekStrefa this[int id] => (WniosekStrefa)base[id];

			/// <inheritdoc cref = "Soneta.Business.Table.this[int[]]" />
			public new WniosekStrefa[] this[int[] ids] => (WniosekStrefa[])base[ids];

			/// <summary>
			/// Returns a row object using <paramref name = "guid"/> primary key
			/// </summary>
			public new WniosekStrefa this[Guid guid] => (WniosekStrefa)base[guid];

			/// <summary>
			/// Creates a new row object
			/// </summary>
			protected override Row CreateRow(RowCreator creator) => new WniosekStrefa();

			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				// Each name is written after the divider, so the result starts with a divider and
				// has one entry per listed column, in this order.
				names.Append(divider); names.Append("Guid");
				names.Append(divider); names.Append("StrefaPracy");
				names.Append(divider); names.Append("DzienPracy");
				names.Append(divider); names.Append("Pracownik");
				names.Append(divider); names.Append("RejestracjeNadgodzin");
				names.Append(divider); names.Append("OdbiorNadgodzin");
				names.Append(divider); names.Append("OdbiorNadgodzinKierownik");
				names.Append(divider); names.Append("WyjsciePrywatne");
				names.Append(divider); names.Append("OdpracowanieWyjsciaPrywatnego");
				names.Append(divider); names.Append("PracaZdalna");
				names.Append(divider); names.Append("WorkTimeIntern");
				names.Append(divider); names.Append("PrzeniesienieNadg");
				names.Append(divider); names.Append("PodrozeSluzbowe");
				names.Append(divider); names.Append("WolnePodrozSluzb");
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.StrefaPracyRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "strefapracy" /> of <see cref = "Soneta.Kalend.StrefaPracy" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.StrefaPracy" />
			public class StrefaPracyRelation
				: Key<WniosekStrefa>
			{
				internal StrefaPracyRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).StrefaPracy, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "strefapracy" /> of <see cref = "Soneta.Kalend.StrefaPracy" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.StrefaPracy" />
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.DzienPracyRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "dzienpracy" /> of <see cref = "Soneta.Kalend.DzienPracy" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.DzienPracy" />
			public class DzienPracyRelation
				: Key<WniosekStrefa>
			{
				internal DzienPracyRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).DzienPracy, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "dzienpracy" /> of <see cref = "Soneta.Kalend.DzienPracy" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.DzienPracy" />
				public SubTable<WniosekStrefa> this[Soneta.Kalend.DzienPracy dzienpracy] => new SubTable<WniosekStrefa>(this, dzienpracy);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.PracownikRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "pracownik" /> of <see cref = "Soneta.Kadry.Pracownik" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.Pracownik" />
			public class PracownikRelation
				: Key<WniosekStrefa>
			{
				internal PracownikRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).Pracownik, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "pracownik" /> of <see cref = "Soneta.Kadry.Pracownik" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.Pracownik" />
				public SubTable<WniosekStrefa> this[Soneta.Kadry.Pracownik pracownik] => new SubTable<WniosekStrefa>(this, pracownik);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.RejestracjeNadgodzinRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "rejestracjenadgodzin" /> of <see cref = "RejestracjaNadgodzin" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.RejestracjeNadgodzin" />
			public class RejestracjeNadgodzinRelation
				: Key<WniosekStrefa>
			{
				internal RejestracjeNadgodzinRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).RejestracjeNadgodzin, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "rejestracjenadgodzin" /> of <see cref = "RejestracjaNadgodzin" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.RejestracjeNadgodzin" />
				public SubTable<WniosekStrefa> this[RejestracjaNadgodzin rejestracjenadgodzin] => new SubTable<WniosekStrefa>(this, rejestracjenadgodzin);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "odbiornadgodzin" /> of <see cref = "OdbiorNadgodzin" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.OdbiorNadgodzin" />
			public class OdbiorNadgodzinRelation
				: Key<WniosekStrefa>
			{
				internal OdbiorNadgodzinRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).OdbiorNadgodzin, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "odbiornadgodzin" /> of <see cref = "OdbiorNadgodzin" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.OdbiorNadgodzin" />
				public SubTable<WniosekStrefa> this[OdbiorNadgodzin odbiornadgodzin] => new SubTable<WniosekStrefa>(this, odbiornadgodzin);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinKierownikRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "odbiornadgodzinkierownik" /> of <see cref = "OdbiorNadgodzinKierownik" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.OdbiorNadgodzinKierownik" />
			public class OdbiorNadgodzinKierownikRelation
				: Key<WniosekStrefa>
			{
				internal OdbiorNadgodzinKierownikRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).OdbiorNadgodzinKierownik, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "odbiornadgodzinkierownik" /> of <see cref = "OdbiorNadgodzinKierownik" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.OdbiorNadgodzinKierownik" />
				public SubTable<WniosekStrefa> this[OdbiorNadgodzinKierownik odbiornadgodzinkierownik] => new SubTable<WniosekStrefa>(this, odbiornadgodzinkierownik);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.WyjsciePrywatneRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "wyjscieprywatne" /> of <see cref = "WyjsciePrywatne" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.WyjsciePrywatne" />
			public class WyjsciePrywatneRelation
				: Key<WniosekStrefa>
			{
				internal WyjsciePrywatneRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).WyjsciePrywatne, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "wyjscieprywatne" /> of <see cref = "WyjsciePrywatne" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.WyjsciePrywatne" />
				public SubTable<WniosekStrefa> this[WyjsciePrywatne wyjscieprywatne] => new SubTable<WniosekStrefa>(this, wyjscieprywatne);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.OdpracowanieWyjsciaPrywatnegoRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "odpracowaniewyjsciaprywatnego" /> of <see cref = "OdpracowanieWyjsciaPrywatnego" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.OdpracowanieWyjsciaPrywatnego" />
			public class OdpracowanieWyjsciaPrywatnegoRelation
				: Key<WniosekStrefa>
			{
				internal OdpracowanieWyjsciaPrywatnegoRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).OdpracowanieWyjsciaPrywatnego, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "odpracowaniewyjsciaprywatnego" /> of <see cref = "OdpracowanieWyjsciaPrywatnego" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.OdpracowanieWyjsciaPrywatnego" />
				public SubTable<WniosekStrefa> this[OdpracowanieWyjsciaPrywatnego odpracowaniewyjsciaprywatnego] => new SubTable<WniosekStrefa>(this, odpracowaniewyjsciaprywatnego);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.PracaZdalnaRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "pracazdalna" /> of <see cref = "PracaZdalna" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.PracaZdalna" />
			public class PracaZdalnaRelation
				: Key<WniosekStrefa>
			{
				internal PracaZdalnaRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).PracaZdalna, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "pracazdalna" /> of <see cref = "PracaZdalna" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.PracaZdalna" />
				public SubTable<WniosekStrefa> this[PracaZdalna pracazdalna] => new SubTable<WniosekStrefa>(this, pracazdalna);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.WorkTimeInternRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "worktimeintern" /> of <see cref = "WorkTimeIntern" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.WorkTimeIntern" />
			public class WorkTimeInternRelation
				: Key<WniosekStrefa>
			{
				internal WorkTimeInternRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).WorkTimeIntern, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "worktimeintern" /> of <see cref = "WorkTimeIntern" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.WorkTimeIntern" />
				public SubTable<WniosekStrefa> this[WorkTimeIntern worktimeintern] => new SubTable<WniosekStrefa>(this, worktimeintern);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.PrzeniesienieNadgRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "przeniesienienadg" /> of <see cref = "PrzeniesienieNadg" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.PrzeniesienieNadg" />
			public class PrzeniesienieNadgRelation
				: Key<WniosekStrefa>
			{
				internal PrzeniesienieNadgRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).PrzeniesienieNadg, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "przeniesienienadg" /> of <see cref = "PrzeniesienieNadg" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.PrzeniesienieNadg" />
				public SubTable<WniosekStrefa> this[PrzeniesienieNadg przeniesienienadg] => new SubTable<WniosekStrefa>(this, przeniesienienadg);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.PodrozeSluzboweRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "podrozesluzbowe" /> of <see cref = "PodrozeSluzbowe" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.PodrozeSluzbowe" />
			public class PodrozeSluzboweRelation
				: Key<WniosekStrefa>
			{
				internal PodrozeSluzboweRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).PodrozeSluzbowe, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "podrozesluzbowe" /> of <see cref = "PodrozeSluzbowe" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.PodrozeSluzbowe" />
				public SubTable<WniosekStrefa> this[PodrozeSluzbowe podrozesluzbowe] => new SubTable<WniosekStrefa>(this, podrozesluzbowe);
			}

			/// <summary>
			/// Returns the <see cref = "TimeTrackingModule.WniosekStrefaTable.WolnePodrozSluzbRelation" /> type index containing the <see cref = "WniosekStrefa" /> rows
			/// for the given value <paramref name = "wolnepodrozsluzb" /> of <see cref = "WolnePodrozSluzb" /> type
			/// </summary>
			/// <seealso cref = "WniosekStrefa.WolnePodrozSluzb" />
			public class WolnePodrozSluzbRelation
				: Key<WniosekStrefa>
			{
				internal WolnePodrozSluzbRelation(Table table) : base(table) { }

				/// <summary>Creates a key based on the row <paramref name = "row"/> and its record <paramref name = "rec"/></summary>
				/// <param name = "row">row object<br/><i>NOTE: can be null!</i></param>
				/// <param name = "rec">row record</param>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((WniosekStrefaRecord)rec).WolnePodrozSluzb, row.ID };

				/// <summary>
				/// Returns rows <see cref = "WniosekStrefa" /> reference linked with the value <paramref name = "wolnepodrozsluzb" /> of <see cref = "WolnePodrozSluzb" /> type
				/// </summary>
				/// <seealso cref = "WniosekStrefa.WolnePodrozSluzb" />
				public SubTable<WniosekStrefa> this[WolnePodrozSluzb wolnepodrozsluzb] => new SubTable<WniosekStrefa>(this, wolnepodrozsluzb);
			}

			/// <summary>
			/// This is a composite index on zone, overtime registration and row ID. The
			/// one-argument indexer gives every row in a zone, ordered by registration and then ID.
			/// The two-argument indexer narrows the result to one registration in that zone.
			/// </summary>
			public class WgStrefaNadgodzinyKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaNadgodzinyKey(Table table) : base(table) { }
				/// <summary>
				/// Row ID is the last key column, so two rows with the same zone and registration
				/// still get distinct entries, ordered by ID.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).RejestracjeNadgodzin, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				/// <summary>
				/// The two values are passed as one array, in the same order as the first two key
				/// columns, so the match is made on a prefix of the key.
				/// </summary>
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, RejestracjaNadgodzin rejestracjenadgodzin] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, rejestracjenadgodzin});
			}

			/// <summary>
			/// This is a composite index on zone, overtime pickup and row ID. It can be searched by
			/// zone alone or by zone together with the pickup.
			/// </summary>
			public class WgStrefaOdbiorNadgodzinyKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaOdbiorNadgodzinyKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).OdbiorNadgodzin, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, OdbiorNadgodzin odbiornadgodzin] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, odbiornadgodzin});
			}

			/// <summary>
			/// This is a composite index on zone, manager overtime pickup and row ID. It can be
			/// searched by zone alone or by zone together with the request.
			/// </summary>
			public class WgStrefaOdbiorNadgodzinyKierownikKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaOdbiorNadgodzinyKierownikKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).OdbiorNadgodzinKierownik, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, OdbiorNadgodzinKierownik odbiornadgodzinkierownik] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, odbiornadgodzinkierownik});
			}

			/// <summary>
			/// This is a composite index on zone, private exit and row ID. It can be searched by
			/// zone alone or by zone together with the exit.
			/// </summary>
			public class WgStrefaWyjsciePrywatneKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaWyjsciePrywatneKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).WyjsciePrywatne, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, WyjsciePrywatne wyjscieprywatne] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, wyjscieprywatne});
			}

			/// <summary>
			/// This is a composite index on zone, making up for a private exit and row ID. It can
			/// be searched by zone alone or by zone together with the request.
			/// </summary>
			public class WgStrefaOdpracowanieWyjsciaPrywatnegoKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaOdpracowanieWyjsciaPrywatnegoKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).OdpracowanieWyjsciaPrywatnego, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, OdpracowanieWyjsciaPrywatnego odpracowaniewyjsciaprywatnego] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, odpracowaniewyjsciaprywatnego});
			}

			/// <summary>
			/// This is a composite index on zone, remote work and row ID. It can be searched by
			/// zone alone or by zone together with the request.
			/// </summary>
			public class WgStrefaPracaZdalnaKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaPracaZdalnaKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).PracaZdalna, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, PracaZdalna pracazdalna] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, pracazdalna});
			}

			/// <summary>
			/// This is a composite index on zone, business trip and row ID. It can be searched by
			/// zone alone or by zone together with the trip.
			/// </summary>
			public class WgStrefaPodrozeSluzboweKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaPodrozeSluzboweKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).PodrozeSluzbowe, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, PodrozeSluzbowe podrozesluzbowe] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, podrozesluzbowe});
			}

			/// <summary>
			/// This is a composite index on zone, WolnePodrozSluzb and row ID. It can be searched
			/// by zone alone or by zone together with the request.
			/// </summary>
			public class WgStrefaWolnePodrozSluzbKey
				: Key<WniosekStrefa>
			{
				internal WgStrefaWolnePodrozSluzbKey(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec) => new object[] {((WniosekStrefaRecord)rec).StrefaPracy, ((WniosekStrefaRecord)rec).WolnePodrozSluzb, row.ID};
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy] => new SubTable<WniosekStrefa>(this, strefapracy);
				public SubTable<WniosekStrefa> this[Soneta.Kalend.StrefaPracy strefapracy, WolnePodrozSluzb wolnepodrozsluzb] => new SubTable<WniosekStrefa>(this, new object[] {strefapracy, wolnepodrozsluzb});
			}

		}
		#endregion WniosekStrefaTable

		#region WniosekStrefaRow
		[Caption("Nadgodziny - Strefa pracy")]
		public abstract partial class WniosekStrefaRow
			: GuidedRow
		{
			private WniosekStrefaRecord record;
			/// <summary>
			/// The record is cached as the typed record class so that the property accessors can
			/// read fields without casting on every call.
			/// </summary>
			protected override void AssignRecord(Record rec) { record = (WniosekStrefaRecord)rec; }

			#region Implementation
			protected WniosekStrefaRow()
				: base(true)
			{ }
			#endregion Implementation

			/// <summary>
			/// The primary row is always the overtime registration, even for rows that link a
			/// pickup, private exit, remote work or business trip request instead. Framework logic
			/// that follows PrimaryRow sees only this one reference, and it is null for rows that
			/// use any of the other request columns.
			/// </summary>
			protected override Row PrimaryRow => RejestracjeNadgodzin;

			[Required]
			public Soneta.Kalend.StrefaPracy StrefaPracy
			{
				get
				{
					// The record is loaded on first access. Every getter checks for it first, so a
					// row whose record has not been read still returns its values.
					if (record == null) GetRecord();
					return (Soneta.Kalend.StrefaPracy)GetRowReference(ref record.StrefaPracy);
				}
				set
				{
					// The before-edit handler runs before the edit starts and gets the value by
					// ref. It can replace the value, so the required check below applies to the
					// value after the handler has run, not to what the caller passed in.
					WniosekStrefaSchema.StrefaPracyBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					// GetEdit is passed whether the record is still missing, so the first edit of
					// a row that has not been read also gets its record before the field is
					// written.
					GetEdit(record == null, false);
					// The null check comes after GetEdit but before the record is written, so a
					// rejected null leaves the stored zone unchanged. The zone is the only
					// reference in this row that refuses null; the day, employee and request
					// setters accept it.
					if (value == null) throw new RequiredException(this, "StrefaPracy");
					record.StrefaPracy = value;
					// Keys are resynced only for rows attached to a table. A detached row is not
					// in any index yet, so it gets its key entries when it is added, not here.
					if (State != RowState.Detached)
					{
						// The zone is the first column of every WgStrefa composite key, so
						// changing it must resync all eight of them as well as the single-column
						// zone relation. If one is left out, lookups by zone through that key keep
						// returning this row under its old zone.
						ResyncSet(keyInfoWniosekStrefaStrefaPracy);
						ResyncSet(keyInfoWniosekStrefaWgStrefaNadgodziny);
						ResyncSet(keyInfoWniosekStrefaWgStrefaOdbiorNadgodziny);
						ResyncSet(keyInfoWniosekStrefaWgStrefaOdbiorNadgodzinyKierownik);
						ResyncSet(keyInfoWniosekStrefaWgStrefaWyjsciePrywatne);
						ResyncSet(keyInfoWniosekStrefaWgStrefaOdpracowanieWyjsciaPrywatnego);
						ResyncSet(keyInfoWniosekStrefaWgStrefaPracaZdalna);
						ResyncSet(keyInfoWniosekStrefaWgStrefaPodrozeSluzbowe);
						ResyncSet(keyInfoWniosekStrefaWgStrefaWolnePodrozSluzb);
					}
					// The after-edit handler runs only once the value is stored and the indexes
					// are resynced. A throw from the required check or from the access check means
					// it is never called.
					WniosekStrefaSchema.StrefaPracyAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

			public Soneta.Kalend.DzienPracy DzienPracy
			{
				get
				{
					if (record == null) GetRecord();
					return (Soneta.Kalend.DzienPracy)GetRowReference(ref record.DzienPracy);
				}
				set
				{
					WniosekStrefaSchema.DzienPracyBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					GetEdit(record == null, false);
					// Unlike the zone, the workday can be set to null, because this setter has no
					// required check.
					record.DzienPracy = value;
					if (State != RowState.Detached)
					{
						// The workday appears in no composite key, so only its own relation needs
						// resyncing.
						ResyncSet(keyInfoWniosekStrefaDzienPracy);
					}
					WniosekStrefaSchema.DzienPracyAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

			public Soneta.Kadry.Pracownik Pracownik
			{
				get
				{
					if (record == null) GetRecord();
					return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
				}
				set
				{
					WniosekStrefaSchema.PracownikBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					GetEdit(record == null, false);
					// The employee can be set to null, because this setter has no required check.
					record.Pracownik = value;
					if (State != RowState.Detached)
					{
						// The employee appears in no composite key, so only its own relation needs
						// resyncing.
						ResyncSet(keyInfoWniosekStrefaPracownik);
					}
					WniosekStrefaSchema.PracownikAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

			[Caption("Wniosek pracowniczy")]
			public RejestracjaNadgodzin RejestracjeNadgodzin
			{
				get
				{
					if (record == null) GetRecord();
					return (RejestracjaNadgodzin)GetRowReference(ref record.RejestracjeNadgodzin);
				}
				set
				{
					WniosekStrefaSchema.RejestracjeNadgodzinBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					GetEdit(record == null, false);
					// Access is checked before the field is assigned, so a denied reference never
					// reaches the record.
					CheckAccessDenied(value);
					record.RejestracjeNadgodzin = value;
					// The guided root is locked after the new request is stored, so the lock
					// applies to the row's current request reference.
					LockGuidedRoot();
					if (State != RowState.Detached)
					{
						// Only the single-column relation and the one WgStrefa key that contain
						// this request column are resynced. The other composite keys do not
						// include this column, so their entries do not depend on it.
						ResyncSet(keyInfoWniosekStrefaRejestracjeNadgodzin);
						ResyncSet(keyInfoWniosekStrefaWgStrefaNadgodziny);
					}
					WniosekStrefaSchema.RejestracjeNadgodzinAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

			[Caption("Wniosek pracowniczy")]
			public OdbiorNadgodzin OdbiorNadgodzin
			{
				get
				{
					if (record == null) GetRecord();
					return (OdbiorNadgodzin)GetRowReference(ref record.OdbiorNadgodzin);
				}
				set
				{
					WniosekStrefaSchema.OdbiorNadgodzinBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					GetEdit(record == null, false);
					CheckAccessDenied(value);
					record.OdbiorNadgodzin = value;
					LockGuidedRoot();
					if (State != RowState.Detached)
					{
						// This resyncs the pickup relation and the zone-plus-pickup key only, the
						// two indexes whose data include this column.
						ResyncSet(keyInfoWniosekStrefaOdbiorNadgodzin);
						ResyncSet(keyInfoWniosekStrefaWgStrefaOdbiorNadgodziny);
					}
					WniosekStrefaSchema.OdbiorNadgodzinAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

			[Caption("Wniosek pracowniczy")]
			public OdbiorNadgodzinKierownik OdbiorNadgodzinKierownik
			{
				get
				{
					if (record == null) GetRecord();
					return (OdbiorNadgodzinKierownik)GetRowReference(ref record.OdbiorNadgodzinKierownik);
				}
				set
				{
					WniosekStrefaSchema.OdbiorNadgodzinKierownikBeforeEdit?.Invoke((WniosekStrefa)this, ref value);
					GetEdit(record == null, false);
					CheckAccessDenied(value);
					record.OdbiorNadgodzinKierownik = value;
					LockGuidedRoot();
					if (State != RowState.Detached)
					{
						// This resyncs the manager pickup relation and its zone-plus-request key
						// only, the two indexes whose data include this column.
						ResyncSet(keyInfoWniosekStrefaOdbiorNadgodzinKierownik);
						ResyncSet(keyInfoWniosekStrefaWgStrefaOdbiorNadgodzinyKierownik);
					}
					WniosekStrefaSchema.OdbiorNadgodzinKierownikAfterEdit?.Invoke((WniosekStrefa)this);
				}
			}

		}
		#endregion WniosekStrefaRow
	}
	#endregion TimeTrackingModule
}
