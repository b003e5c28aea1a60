using Soneta.Business;
using dorbenor.timetracking.Model;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Core;
using Soneta.KadryPlace.Extensions;
using Soneta.Kalend;
using Soneta.Ksiega;
using Soneta.Workflow;
using System;
using System.ComponentModel;
using AttributesModel = Soneta.Business;
using AttributesTypes = Soneta.Types;
namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        #region DzienWolnySwSobota

        [AttributesTypes.Caption("Dzień woly za święto w sobotę")]
        public abstract partial class DzienWolnySwSobotaRow : Soneta.Business.GuidedRow, IRowInvoker
        {
            private DzienWolnySwSobotaRecord record;
            [System.ComponentModel.Description("Informacje o numerze wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            public NumerDokumentu Numer { get; } = new NumerDokumentu();

            /// <summary>
            /// Creator constructor.
            /// </summary>
            protected DzienWolnySwSobotaRow(Soneta.Business.RowCreator creator)
                : base(false)
            {
                this.initializer();
            }

            /// <summary>
            /// Real object constructor.
            /// Required fields in the constructor.
            /// </summary>
            protected DzienWolnySwSobotaRow(dorbenor.timetracking.Core.DefWniosku definicja, [AttributesModel.Required()]Soneta.Kadry.Pracownik pracownik) : base(true)
            {
                if (pracownik == null) throw new Soneta.Business.RequiredException(this, nameof(this.Pracownik));
                this.initializer();
                this.GetRecord();
                this.record.Definicja = definicja;
                this.record.Pracownik = pracownik;
            }

            /// <summary>
            /// Record assignment.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                this.record = (DzienWolnySwSobotaRecord)rec;
                ((CoreModule.NumerDokumentuRow)this.Numer).AssignRecord((Soneta.Business.Record)this.record?.Numer);
            }

            private void initializer()
            {
                ((SubRow)this.Numer).AssignParent(this, nameof(this.Numer));
            }

            protected override Soneta.Business.Row PrimaryRow
            {
                get { return null; }
            }

            public const int SymbolLength = 10;
            [AttributesTypes.MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.Symbol;
                }
                set
                {
                    DzienWolnySwSobotaSchema.SymbolBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    if (value != null) value = value.TrimEnd();
                    if (value != null && value.Length > SymbolLength) throw new Soneta.Business.ValueToLongException(this, nameof(this.Symbol), SymbolLength);
                    this.GetEdit(this.record == null, false);
                    this.record.Symbol = value;
                    DzienWolnySwSobotaSchema.SymbolAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa date dodania wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Data dodania")]
            [AttributesModel.Required()]
            public AttributesTypes.Date Data
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.Data;
                }
                set
                {
                    DzienWolnySwSobotaSchema.DataBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    if (value == Soneta.Types.Date.MinValue) throw new Soneta.Business.RequiredException(this, nameof(this.Data));
                    this.GetEdit(this.record == null, false);
                    this.record.Data = value;
                    DzienWolnySwSobotaSchema.DataAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa date akceptacji wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Data akceptacji")]
            public AttributesTypes.Date DataAkceptacji
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.DataAkceptacji;
                }
                set
                {
                    DzienWolnySwSobotaSchema.DataAkceptacjiBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.DataAkceptacji = value;
                    DzienWolnySwSobotaSchema.DataAkceptacjiAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa date anulowania wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Data anulowania wniosku")]
            public AttributesTypes.Date DataAnulowania
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.DataAnulowania;
                }
                set
                {
                    DzienWolnySwSobotaSchema.DataAnulowaniaBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.DataAnulowania = value;
                    DzienWolnySwSobotaSchema.DataAnulowaniaAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Definicja wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (dorbenor.timetracking.Core.DefWniosku)this.GetRowReference(ref this.record.Definicja);
                }
            }

            [System.ComponentModel.Description("Określa pracownika który składa wniosek")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Pracownik")]
            [AttributesModel.Required()]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
                }
            }

            [System.ComponentModel.Description("Określa kierownika który został wybrany do akceptacji wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Kierownik")]
            [AttributesModel.Required()]
            public virtual Soneta.Kadry.Pracownik Kierownik
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Kierownik);
                }
                set
                {
                    DzienWolnySwSobotaSchema.KierownikBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    if (value == null) throw new Soneta.Business.RequiredException(this, nameof(this.Kierownik));
                    this.record.Kierownik = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaKierownik);
                    DzienWolnySwSobotaSchema.KierownikAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa kierownika który akceptuje anulowanie wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Kierownik")]
            public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.AnulowanieKierownik);
                }
                set
                {
                    DzienWolnySwSobotaSchema.AnulowanieKierownikBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.AnulowanieKierownik = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaAnulowanieKierownik);
                    DzienWolnySwSobotaSchema.AnulowanieKierownikAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("WFWorkflow")]
            [AttributesModel.Required()]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
                }
                set
                {
                    DzienWolnySwSobotaSchema.WFWorkflowBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    if (value == null) throw new Soneta.Business.RequiredException(this, nameof(this.WFWorkflow));
                    this.record.WFWorkflow = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaWFWorkflow);
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaWgPracownikWfWorkflow);
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaWgPracownikDefinicjaWfWorkflow);
                    DzienWolnySwSobotaSchema.WFWorkflowAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("WFWorkflow")]
            public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.AnulowanieWFWorkflow);
                }
                set
                {
                    DzienWolnySwSobotaSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.AnulowanieWFWorkflow = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaAnulowanieWFWorkflow);
                    DzienWolnySwSobotaSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [System.ComponentModel.Description("Określa aktualny status wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [AttributesTypes.Caption("Status")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.StatusWniosku;
                }
                set
                {
                    DzienWolnySwSobotaSchema.StatusWnioskuBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.StatusWniosku = value;
                    DzienWolnySwSobotaSchema.StatusWnioskuAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Komentarz")]
            public MemoText Komentarz
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    if (this.record.Komentarz == null) this.record.Komentarz = this.CreateMemoText(nameof(this.Komentarz));
                    return this.record.Komentarz;
                }
                set
                {
                    DzienWolnySwSobotaSchema.KomentarzBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Komentarz = value;
                    DzienWolnySwSobotaSchema.KomentarzAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Komentarz")]
            public MemoText HistoriaKomentarzy
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    if (this.record.HistoriaKomentarzy == null) this.record.HistoriaKomentarzy = this.CreateMemoText(nameof(this.HistoriaKomentarzy));
                    return this.record.HistoriaKomentarzy;
                }
                set
                {
                    DzienWolnySwSobotaSchema.HistoriaKomentarzyBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.HistoriaKomentarzy = value;
                    DzienWolnySwSobotaSchema.HistoriaKomentarzyAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Dzień w którym wypada święto w sobote")]
            public AttributesTypes.Date DzienSob
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.DzienSob;
                }
                set
                {
                    DzienWolnySwSobotaSchema.DzienSobBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.DzienSob = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaWgPracownikDzienSob);
                    DzienWolnySwSobotaSchema.DzienSobAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Dzień wolny za świeto w sobote")]
            public AttributesTypes.Date Dzien
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.Dzien;
                }
                set
                {
                    DzienWolnySwSobotaSchema.DzienBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Dzien = value;
                    if (this.State != Soneta.Business.RowState.Created)
                        this.ResyncSet(keyInfoDzienWolnySwSobotaWgPracownikDzien);
                    if (this.State != Soneta.Business.RowState.Created)
                        this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.ZaplanowanyDWSSVerifier((DzienWolnySwSobota)this));
                    DzienWolnySwSobotaSchema.DzienAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            public AttributesTypes.FromTo OkresRoliczeniowy
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.OkresRoliczeniowy;
                }
                set
                {
                    DzienWolnySwSobotaSchema.OkresRoliczeniowyBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.OkresRoliczeniowy = value;
                    DzienWolnySwSobotaSchema.OkresRoliczeniowyAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.BylaDodatkowaAkceptacja;
                }
                set
                {
                    DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.BylaDodatkowaAkceptacja = value;
                    DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesTypes.Caption("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get
                {
                    if (this.record == null) this.GetRecord();
                    return this.record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    DzienWolnySwSobotaSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
                }
            }

            [AttributesModel.ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Soneta.Business.Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)this.Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);
                }
            }

            [AttributesModel.ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "DzienWolnySwSoboty")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    return (Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)((Soneta.Business.Key)this.Table.Module.ZmianyWnioski.WgDzienWolnySwSoboty).CreateSubTable(this);
                }
            }

            [System.ComponentModel.Browsable(false)]
            public DzienWolnySwSob Table { get { return (DzienWolnySwSob)base.Table; } }

            [System.ComponentModel.Browsable(false)]
            public TimeTrackingModule Module { get { return this.Table.Module; } }

            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get { return TimeTrackingModule.DzienWolnySwSobTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                AccessRights result = this.CalcObjectRight();
                DzienWolnySwSobotaSchema.OnCalcObjectRight?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref result);
                return result;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights result = this.CalcParentsObjectRight();
                DzienWolnySwSobotaSchema.OnCalcParentsObjectRight?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref result);
                return result;
            }

            protected override bool CalcReadOnly()
            {
                bool result = false;
                DzienWolnySwSobotaSchema.OnCalcReadOnly?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this, ref result);
                return result;
            }

            #region Eventhandler
            protected override void OnAdded()
            {
                base.OnAdded();
                this.Session.Verifiers.Add(new DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                DzienWolnySwSobotaSchema.OnAdded?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DzienWolnySwSobotaSchema.OnLoaded?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DzienWolnySwSobotaSchema.OnEditing?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DzienWolnySwSobotaSchema.OnDeleting?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DzienWolnySwSobotaSchema.OnDeleted?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DzienWolnySwSobotaSchema.OnRepacked?.Invoke((DzienWolnySwSobotaRow)(DzienWolnySwSobota)this);
            }
            #region Verifiers
            private class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row)
                    : base(row, nameof(DzienWolnySwSobotaRow.Data))
                { }

                protected override bool IsValid()
                {
                    return ((DzienWolnySwSobotaRow)this.Row).Data != Soneta.Types.Date.MinValue;
                }
            }
            private class KierownikRequiredVerifier : RequiredVerifier
            {
                internal KierownikRequiredVerifier(Soneta.Business.IRow row)
                    : base(row, nameof(DzienWolnySwSobotaRow.Kierownik))
                { }

                protected override bool IsValid()
                {
                    return ((DzienWolnySwSobotaRow)this.Row).Kierownik != null;
                }
            }
            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
                    : base(row, nameof(DzienWolnySwSobotaRow.WFWorkflow))
                { }

                protected override bool IsValid()
                {
                    return ((DzienWolnySwSobotaRow)this.Row).WFWorkflow != null;
                }
            }
            #endregion Verifiers
            #endregion Eventhandler

            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(this.Numer);
            }
        }
        public abstract partial class DzienWolnySwSobotaTable : Soneta.Business.GuidedTable
        {
            #region Indexes

            public partial class WgPracownikDzienKey : Soneta.Business.Key<DzienWolnySwSobota>
            {
                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] { pracownik, dzien });
                    }
                }
            }

            public class WgPracownikDefinicjaKey : Soneta.Business.Key<DzienWolnySwSobota>
            {
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table) { }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((DzienWolnySwSobotaRecord)rec).Pracownik, ((DzienWolnySwSobotaRecord)rec).Definicja, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] { pracownik, definicja });
                    }
                }
            }

            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<DzienWolnySwSobota>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table) { }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((DzienWolnySwSobotaRecord)rec).Pracownik, ((DzienWolnySwSobotaRecord)rec).Definicja, ((DzienWolnySwSobotaRecord)rec).WFWorkflow, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] { pracownik, definicja });
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, new object[] { pracownik, definicja, wfworkflow });
                    }
                }
            }

            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<DzienWolnySwSobota>
            {
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) { }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((DzienWolnySwSobotaRecord)rec).Numer.Symbol.TrimEnd(), ((DzienWolnySwSobotaRecord)rec).Numer.Numer };
                }

                public Soneta.Business.SubTable<DzienWolnySwSobota> this[string symbol]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwSobota>(this, symbol);
                    }
                }

                public DzienWolnySwSobota this[string symbol, int numer]
                {
                    get
                    {
                        return this.Find(symbol, numer);
                    }
                }
            }

            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<DzienWolnySwSobota>
            {
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) { }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((DzienWolnySwSobotaRecord)rec).Numer.Pelny.TrimEnd() };
                }

                public DzienWolnySwSobota this[string pelny]
                {
                    get
                    {
                        return this.Find(pelny);
                    }
                }
            }


            #endregion Indexes
        }
        #endregion DzienWolnySwSobota

    }

}
