namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    public static partial class StartHourSchema
    {
      public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAnulowaniaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.DataAnulowaniaAfterEdit, (System.Delegate) value);

      public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KierownikBeforeEdit, (System.Delegate) value);

      public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KierownikAfterEdit, (System.Delegate) value);

      public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieKierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Kadry.Pracownik>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieKierownikBeforeEdit, (System.Delegate) value);

      public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieKierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieKierownikAfterEdit, (System.Delegate) value);

      public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.WFWorkflowBeforeEdit, (System.Delegate) value);

      public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.WFWorkflowAfterEdit, (System.Delegate) value);

      public static void AddOkresStartHourBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.FromTo> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresStartHourBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.FromTo>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresStartHourBeforeEdit, (System.Delegate) value);

      public static void AddOkresStartHourAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresStartHourAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresStartHourAfterEdit, (System.Delegate) value);

      public static void AddOkresDzienBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.Date> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresDzienBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.Date>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresDzienBeforeEdit, (System.Delegate) value);

      public static void AddOkresDzienAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresDzienAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresDzienAfterEdit, (System.Delegate) value);

      public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieWFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Workflow.WFWorkflow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieWFWorkflowBeforeEdit, (System.Delegate) value);

      public static void AddAnulowanieWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieWFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.AnulowanieWFWorkflowAfterEdit, (System.Delegate) value);

      public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, dorbenor.timetracking.Enums.StatusWniosku> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, dorbenor.timetracking.Enums.StatusWniosku>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.StatusWnioskuBeforeEdit, (System.Delegate) value);

      public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.StatusWnioskuAfterEdit, (System.Delegate) value);

      public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Business.MemoText> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KomentarzBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Business.MemoText>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KomentarzBeforeEdit, (System.Delegate) value);

      public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KomentarzAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.KomentarzAfterEdit, (System.Delegate) value);

      public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Business.MemoText> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Business.MemoText>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.HistoriaKomentarzyBeforeEdit, (System.Delegate) value);

      public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.HistoriaKomentarzyAfterEdit, (System.Delegate) value);

      public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.FromTo> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, Soneta.Types.FromTo>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresRoliczeniowyBeforeEdit, (System.Delegate) value);

      public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OkresRoliczeniowyAfterEdit, (System.Delegate) value);

      public static void AddBylaDodatkowaAkceptacjaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, bool> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, bool>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaBeforeEdit, (System.Delegate) value);

      public static void AddBylaDodatkowaAkceptacjaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAfterEdit, (System.Delegate) value);

      public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, bool> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow, bool>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, (System.Delegate) value);

      public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit, (System.Delegate) value);

      public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnLoaded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnLoaded, (System.Delegate) value);

      public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnAdded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnAdded, (System.Delegate) value);

      public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnEditing = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnEditing, (System.Delegate) value);

      public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnDeleting = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnDeleting, (System.Delegate) value);

      public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnDeleted = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnDeleted, (System.Delegate) value);

      public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnRepacked = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnRepacked, (System.Delegate) value);

      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcObjectRight, (System.Delegate) value);

      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcParentsObjectRight, (System.Delegate) value);

      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow> value) => dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.StartHourRow>) System.Delegate.Combine((System.Delegate) dorbenor.timetracking.Model.TimeTrackingModule.StartHourSchema.OnCalcReadOnly, (System.Delegate) value);
    }

    public abstract class DayStartHourTable : Soneta.Business.GuidedTable
    {
      protected DayStartHourTable()
        : base()
      {
      }

      public dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.StartHourRelation WgStartHour => (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.StartHourRelation) this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourStartHour];

      public dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.PracownikRelation WgPracownik => (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.PracownikRelation) this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourPracownik];

      public dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.DzienPracyRelation WgDzienPracy => (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.DzienPracyRelation) this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourDzienPracy];

      public dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.WgDataKey WgData => (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.WgDataKey) this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourWgData];

      public dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.WgPracownikDzienKey WgPracownikDzien => (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourTable.WgPracownikDzienKey) this.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourWgPracownikDzien];

      public new dorbenor.timetracking.Model.TimeTrackingModule Module => (dorbenor.timetracking.Model.TimeTrackingModule) base.Module;

      public System.Linq.IQueryable<dorbenor.timetracking.Model.DayStartHour> AsQuery() => this.AsQuery<dorbenor.timetracking.Model.DayStartHour>();

      public new dorbenor.timetracking.Model.DayStartHour this[int id] => (dorbenor.timetracking.Model.DayStartHour) base[id];

      public new dorbenor.timetracking.Model.DayStartHour[] this[int[] ids] => (dorbenor.timetracking.Model.DayStartHour[]) base[ids];

      public new dorbenor.timetracking.Model.DayStartHour this[System.Guid guid] => (dorbenor.timetracking.Model.DayStartHour) base[guid];

      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) => (Soneta.Business.Row) new dorbenor.timetracking.Model.DayStartHour(creator);

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("StartHour");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("OdGodziny");
        names.Append(divider);
        names.Append("NumerTygodznia");
        names.Append(divider);
        names.Append("DzienPracy");
        names.Append(divider);
        names.Append("Anulowany");
        names.Append(divider);
        names.Append("PracaZdalna");
        names.Append(divider);
        names.Append("PrzerwaKarmienie");
        names.Append(divider);
        names.Append("Przerwa1OdGodziny");
        names.Append(divider);
        names.Append("Przerwa1Czas");
        names.Append(divider);
        names.Append("Przerwa2OdGodziny");
        names.Append(divider);
        names.Append("Przerwa2Czas");
      }

      public class StartHourRelation : Soneta.Business.Key<dorbenor.timetracking.Model.DayStartHour>
      {
        internal StartHourRelation(Soneta.Business.Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) => new object[2]
        {
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).StartHour,
          (object) row.ID
        };

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[dorbenor.timetracking.Model.StartHour starthour] => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, (object) starthour);
      }

      public class PracownikRelation : Soneta.Business.Key<dorbenor.timetracking.Model.DayStartHour>
      {
        internal PracownikRelation(Soneta.Business.Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) => new object[2]
        {
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).Pracownik,
          (object) row.ID
        };

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[Soneta.Kadry.Pracownik pracownik] => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, (object) pracownik);
      }

      public class DzienPracyRelation : Soneta.Business.Key<dorbenor.timetracking.Model.DayStartHour>
      {
        internal DzienPracyRelation(Soneta.Business.Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) => new object[2]
        {
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).DzienPracy,
          (object) row.ID
        };

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[Soneta.Kalend.DzienPracy dzienpracy] => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, (object) dzienpracy);
      }

      public class WgDataKey : Soneta.Business.Key<dorbenor.timetracking.Model.DayStartHour>
      {
        internal WgDataKey(Soneta.Business.Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) => new object[2]
        {
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).Data,
          (object) row.ID
        };

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[Soneta.Types.Date data] => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, (object) data);
      }

      public class WgPracownikDzienKey : Soneta.Business.Key<dorbenor.timetracking.Model.DayStartHour>
      {
        internal WgPracownikDzienKey(Soneta.Business.Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) => new object[3]
        {
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).Pracownik,
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).Data,
          (object) ((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec).Anulowany
        };

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[Soneta.Kadry.Pracownik pracownik] => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, (object) pracownik);

        public Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour> this[
          Soneta.Kadry.Pracownik pracownik,
          Soneta.Types.Date data]
        {
          get => new Soneta.Business.SubTable<dorbenor.timetracking.Model.DayStartHour>((Soneta.Business.SubTable) this, new object[2]
          {
            (object) pracownik,
            (object) data
          });
        }

        public dorbenor.timetracking.Model.DayStartHour this[
          Soneta.Kadry.Pracownik pracownik,
          Soneta.Types.Date data,
          int anulowany]
        {
          get => this.Find(new object[3]
          {
            (object) pracownik,
            (object) data,
            (object) anulowany
          });
        }
      }
    }

    [Soneta.Types.Caption("Day Start hour")]
    public abstract partial class DayStartHourRow : Soneta.Business.GuidedRow
    {
      private dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord record;

      protected override void AssignRecord(Soneta.Business.Record rec) => this.record = (dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRecord) rec;

      protected DayStartHourRow(Soneta.Business.RowCreator creator)
        : base(false)
      {
      }

      protected DayStartHourRow(
        [Soneta.Business.Required] dorbenor.timetracking.Model.StartHour starthour,
        [Soneta.Business.Required] Soneta.Types.Date data,
        [Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik)
        : base(true)
      {
        if (starthour == null)
          throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "StartHour");
        this.CheckAccessDenied((Soneta.Business.Row) starthour);
        if (data == Soneta.Types.Date.MinValue)
          throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "Data");
        if (pracownik == null)
          throw new Soneta.Business.RequiredException((Soneta.Business.IRow) this, "Pracownik");
        this.GetRecord();
        this.record.StartHour = starthour;
        this.record.Data = data;
        this.record.Pracownik = pracownik;
      }

      protected override Soneta.Business.Row PrimaryRow => (Soneta.Business.Row) this.StartHour;

      [Soneta.Business.Required]
      [System.ComponentModel.Category("StartHour")]
      [Soneta.Types.Caption("Proces start hour")]
      public dorbenor.timetracking.Model.StartHour StartHour
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (dorbenor.timetracking.Model.StartHour) this.GetRowReference(ref this.record.StartHour);
        }
      }

      [Soneta.Business.Required]
      [System.ComponentModel.Description("Określa date")]
      [System.ComponentModel.Category("StartHour")]
      [Soneta.Types.Caption("Data")]
      public Soneta.Types.Date Data
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Data;
        }
      }

      [Soneta.Business.Required]
      [System.ComponentModel.Description("Określa pracownika który obsługuje proces")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.Caption("Pracownik")]
      public virtual Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (Soneta.Kadry.Pracownik) this.GetRowReference(ref this.record.Pracownik);
        }
      }

      [System.ComponentModel.Category("StartHour")]
      [Soneta.Types.Caption("Od godziny")]
      public Soneta.Types.Time OdGodziny
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.OdGodziny;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.OdGodzinyBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.OdGodziny = value;
          if (this.State != Soneta.Business.RowState.Detached)
          {
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.OdGodzLessZeroVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.OdGodzGreater24Verifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.WnioskiCzasPracyVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.WnioskiPozaCzasPracyVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.DutyVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.Przerwa11hVerifier((dorbenor.timetracking.Model.DayStartHour) this));
          }
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.OdGodzinyAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      [System.ComponentModel.Category("StartHour")]
      public int NumerTygodznia
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NumerTygodznia;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.NumerTygodzniaBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.NumerTygodznia = value;
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.NumerTygodzniaAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      public Soneta.Kalend.DzienPracy DzienPracy
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (Soneta.Kalend.DzienPracy) this.GetRowReference(ref this.record.DzienPracy);
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.DzienPracyBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.DzienPracy = value;
          if (this.State != Soneta.Business.RowState.Detached)
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourDzienPracy);
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.DzienPracyAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      public int Anulowany
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Anulowany;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.AnulowanyBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.Anulowany = value;
          if (this.State != Soneta.Business.RowState.Detached)
            this.ResyncSet(dorbenor.timetracking.Model.TimeTrackingModule.keyInfoDayStartHourWgPracownikDzien);
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.AnulowanyAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      [Soneta.Types.Caption("Praca zdalna")]
      public bool PracaZdalna
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.PracaZdalna;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.PracaZdalnaBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.PracaZdalna = value;
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.PracaZdalnaAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      [Soneta.Types.Caption("Przerwa na karmienie")]
      public bool PrzerwaKarmienie
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.PrzerwaKarmienie;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.PrzerwaKarmienieBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.PrzerwaKarmienie = value;
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.PrzerwaKarmienieAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }

      [Soneta.Types.Caption("Pierwsza przerwa od godziny")]
      public Soneta.Types.Time Przerwa1OdGodziny
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Przerwa1OdGodziny;
        }
        set
        {
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.Przerwa1OdGodzinyBeforeEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.Przerwa1OdGodziny = value;
          if (this.State != Soneta.Business.RowState.Detached)
          {
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.OgGodzPrzerwa1KarmienieLessZeroVerifie((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.OgGodzPrzerwa1KarmienieGreater24Verifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.OgGodzPrzerwa1KarmienieEmptyVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.Przerwa1WnioskiCzasPracyVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.Przerwa1CzasWNormieDobowejVerifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.Przerwa1NachodziPrzerwa2Verifier((dorbenor.timetracking.Model.DayStartHour) this));
            this.Session.Verifiers.Add((Soneta.Business.Verifier) new dorbenor.timetracking.Weryfikatory.Przerwa1NachodziLBVerifier((dorbenor.timetracking.Model.DayStartHour) this));
          }
          dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourSchema.Przerwa1OdGodzinyAfterEdit?.Invoke((dorbenor.timetracking.Model.TimeTrackingModule.DayStartHourRow) (dorbenor.timetracking.Model.DayStartHour) this);
        }
      }
    }
  }
}
