/*
 * Defines the stored fields of a request row and the rules for reading and writing them. Each
 * property loads the backing record on first use. Each setter runs the schema's before-edit hook
 * (which can replace the value through ref), calls GetEdit, writes the record field and then runs
 * the after-edit hook. Setters of fields used in keys also resync those keys while the row is
 * attached. Lifecycle overrides register required-field verifiers when a row is added and forward
 * every event to the matching static delegate on OdpracowanieWyjsciaPrywatnegoSchema. The nested
 * record class holds the raw field values, and its Clone copies the document number and the memo
 * texts so the clone does not share them.
 */
using System.ComponentModel;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;

using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;


namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
    public abstract partial class OdpracowanieWyjsciaPrywatnegoRow : GuidedRow, IRowInvoker
    {
        #region Class DataRequiredVerifier

        /// <summary>
        /// Reports Data as missing while it still holds Date.MinValue. OnAdded adds an instance to
        /// the session's verifiers, so the check covers rows created in this session, not rows that
        /// are only loaded.
        /// </summary>
        class DataRequiredVerifier : RequiredVerifier
        {
            internal DataRequiredVerifier(IRow row) : base (row, nameof(Data)) {}
            
			/// <summary>
			/// Row is the base class's IRow, so it is cast back to this row type to read Data.
			/// Date.MinValue is the "no date" value, the same value the Data setter rejects.
			/// </summary>
			protected override bool IsValid() {
            	return ((OdpracowanieWyjsciaPrywatnegoRow)(Row)).Data != Date.MinValue;
            }
        }
        
        #endregion
        
        #region Class KierownikRequiredVerifier
        
		/// <summary>
		/// Required check for Kierownik, added by OnAdded. A null reference counts as not set.
		/// </summary>
		class KierownikRequiredVerifier : RequiredVerifier
        {
            internal KierownikRequiredVerifier(IRow row) : base (row, nameof(Kierownik)) {}
            
			/// <summary>
			/// Reads through the Kierownik property, so an unloaded record is fetched before the
			/// null test.
			/// </summary>
			protected override bool IsValid() {
            	return ((OdpracowanieWyjsciaPrywatnegoRow)(Row)).Kierownik != null;
            }
        }
        
        #endregion
        
        
		#region Class WFWorkflowRequiredVerifier
        
		/// <summary>
		/// Required check for WFWorkflow, added by OnAdded next to the other two verifiers. A null
		/// reference counts as not set.
		/// </summary>
		class WFWorkflowRequiredVerifier : RequiredVerifier
        {
            internal WFWorkflowRequiredVerifier(IRow row) : base (row, nameof(WFWorkflow)) {}
            
			protected override bool IsValid() {
            	return ((OdpracowanieWyjsciaPrywatnegoRow)(Row)).WFWorkflow != null;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Calls base first, then adds the three required verifiers, then runs the schema's OnAdded
        /// hook. The hook therefore sees a row that already has its verifiers, and any values it
        /// sets are checked by them.
        /// </summary>
        protected override void OnAdded() {

            base.OnAdded();
            Session.Verifiers.Add(new DataRequiredVerifier(this));
            Session.Verifiers.Add(new KierownikRequiredVerifier(this));
            Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
    		// Hooks take the concrete OdpracowanieWyjsciaPrywatnego type. The cast throws
    		// InvalidCastException if this abstract row is some other subclass. The ?. operator
    		// skips the call when no handler is attached.
    		OdpracowanieWyjsciaPrywatnegoSchema.OnAdded?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        /// <summary>
        /// Runs no verifier registration, unlike OnAdded. A loaded row gets only what the base
        /// class and the schema's OnLoaded hook add.
        /// </summary>
        protected override void OnLoaded() {

            base.OnLoaded();
    		OdpracowanieWyjsciaPrywatnegoSchema.OnLoaded?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        /// <summary>
        /// Base handling runs before the hook, so a handler sees the row after the base class has
        /// finished.
        /// </summary>
        protected override void OnEditing() {
            base.OnEditing();
    		OdpracowanieWyjsciaPrywatnegoSchema.OnEditing?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        /// <summary>
        /// Forwards deletion to the schema hook after base processing. The same base-then-hook
        /// order is used by OnDeleted and OnRepacked.
        /// </summary>
        protected override void OnDeleting() {
            base.OnDeleting();
    		OdpracowanieWyjsciaPrywatnegoSchema.OnDeleting?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        protected override void OnDeleted() {
            base.OnDeleted();
    		OdpracowanieWyjsciaPrywatnegoSchema.OnDeleted?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        protected override void OnRepacked() {
            base.OnRepacked();
    		OdpracowanieWyjsciaPrywatnegoSchema.OnRepacked?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
        }

        /// <summary>
        /// Child rows kept in a table of another module. The WgWniosek key of that table builds a
        /// subtable limited to rows that point at this row. A new SubTable object is created on
        /// every read.
        /// </summary>
        [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
        public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
        {
            get {
                return (SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);
            }
        }

        /// <summary>
        /// Child rows from this module's WnioskiStrefy table, selected by its
        /// WgOdpracowanieWyjsciaPrywatnego key and built anew on each access.
        /// </summary>
        [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "OdpracowanieWyjsciaPrywatnego")]
        public SubTable<WniosekStrefa> NadgodzinyStrefa
        {
            get {
                return (SubTable<WniosekStrefa>)((Key)Table.Module.WnioskiStrefy.WgOdpracowanieWyjsciaPrywatnego).CreateSubTable(this);
            }
        }

        /// <summary>
        /// Same pattern as NadgodzinyStrefa, using the ZmianyWnioski table and its
        /// WgOdpracowanieWyjsciaPrywatnego key.
        /// </summary>
        [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "OdpracowanieWyjsciaPrywatnego")]
        public SubTable<ZmianyWniosek> ZmianyWnioski
        {
            get {
                return (SubTable<ZmianyWniosek>)((Key)Table.Module.ZmianyWnioski.WgOdpracowanieWyjsciaPrywatnego).CreateSubTable(this);
            }
        }

        /// <summary>
        /// Hides the base Table with the typed OdpWejPrywatne table so callers can reach Module and
        /// its keys without casting. Browsable(false) keeps it out of property grids.
        /// </summary>
        [Browsable(false)]
        public new OdpWejPrywatne Table {
            get {
                return (OdpWejPrywatne)base.Table;
            }
        }

        /// <summary>
        /// Shortcut to the owning module through Table. The subtable getters above use the same
        /// path.
        /// </summary>
        [Browsable(false)]
        public TimeTrackingModule Module {
            get {
                return Table.Module;
            }
        }

        /// <summary>
        /// Returns the static table description that the module keeps for this table.
        /// </summary>
        protected override Soneta.Business.App.TableInfo TableInfo {
            get {
                return TimeTrackingModule.OdpWejPrywatneTableInfo;
            }
        }


        /// <summary>
        /// Starts from CalcObjectRight and lets the schema hook change the result through ref.
        /// Because the method is sealed, the hook is the only way to change the rights without
        /// changing CalcObjectRight.
        /// </summary>
        public sealed override AccessRights GetObjectRight() {
            AccessRights result = CalcObjectRight();
            OdpracowanieWyjsciaPrywatnegoSchema.OnCalcObjectRight?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref result);
            return result;
        }

        /// <summary>
        /// Same pattern for the rights inherited from parent rows: CalcParentsObjectRight gives the
        /// start value and the OnCalcParentsObjectRight hook may replace it.
        /// </summary>
        protected sealed override AccessRights GetParentsObjectRight() {
            AccessRights result = CalcParentsObjectRight();
            OdpracowanieWyjsciaPrywatnegoSchema.OnCalcParentsObjectRight?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref result);
            return result;
        }

        /// <summary>
        /// Starts from false, so with no handler attached the row is never read-only by this
        /// method. A handler has to set result to true to lock it.
        /// </summary>
        protected override bool CalcReadOnly() {
            bool result = false;
            OdpracowanieWyjsciaPrywatnegoSchema.OnCalcReadOnly?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref result);
            return result;
        }

        /// <summary>
        /// Passes the Numer member to the callback instead of this row.
        /// </summary>
        void IRowInvoker.Invoke(System.Action<RowBase> invoker) { invoker(Numer); }

        /// <summary>
        /// Has no setter in this code, so the reference can be set only by other means.
        /// GetRowReference turns the stored reference into a DefWniosku row.
        /// </summary>
        [Caption("Definicja wniosku"), Category("Ogólne")]
                [Description("Definicja wniosku")]
        public dorbenor.timetracking.Core.DefWniosku Definicja {
            get {
                // A null record means the row's data has not been fetched yet, and GetRecord fills
                // it. Every getter below starts with this check.
                if (record == null)
                    base.GetRecord();
                return ((dorbenor.timetracking.Core.DefWniosku)(base.GetRowReference(ref record.Definicja)));
            }
        }

        [Caption("Data dodania"), Category("Ogólne")]
                [Description("Określa date dodania wniosku")]
		[Required]
        public Date Data {
            get {
                if (record == null)
                    base.GetRecord();
                return record.Data;
			}
            // Runs the hook first, then the Date.MinValue test. A handler can therefore turn a
            // valid date into MinValue, which causes a RequiredException, or turn MinValue into a
            // valid date, which passes. The test runs before GetEdit, so a rejected value leaves
            // the record untouched.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.DataBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                if (value == Date.MinValue)
                    throw new RequiredException(this, "Data");
                // GetEdit is always called before the record field is assigned. Every setter in
                // this class follows this order.
                base.GetEdit(record == null, false);
                record.Data = (Date)value;
				OdpracowanieWyjsciaPrywatnegoSchema.DataAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Data akceptacji"), Category("Ogólne")]
                [Description("Określa date akceptacji wniosku")]
		
        public Date DataAkceptacji {
            get {
                if (record == null)
                    base.GetRecord();
                return record.DataAkceptacji;
			}
            // No required check here, so Date.MinValue can be stored as "not accepted yet". The
            // same holds for DataAnulowania.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.DataAkceptacjiBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.DataAkceptacji = (Date)value;
				OdpracowanieWyjsciaPrywatnegoSchema.DataAkceptacjiAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Data anulowania wniosku"), Category("Ogólne")]
                [Description("Określa date anulowania wniosku")]
		
        public Date DataAnulowania {
            get {
                if (record == null)
                    base.GetRecord();
                return record.DataAnulowania;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.DataAnulowaniaBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.DataAnulowania = (Date)value;
				OdpracowanieWyjsciaPrywatnegoSchema.DataAnulowaniaAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Kierownik"), Category("Ogólne")]
                [Description("Określa kierownika który akceptuje wniosek")]
		[Required]
        public virtual Soneta.Kadry.Pracownik Kierownik {
            get {
                if (record == null)
                    base.GetRecord();
                return ((Soneta.Kadry.Pracownik)(base.GetRowReference(ref record.Kierownik)));
			}
            // Unlike Data, the null test runs after GetEdit. A null value is still rejected before
            // the record field changes.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.KierownikBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                if (value == null)
                    throw new RequiredException(this, "Kierownik");
                record.Kierownik = value;
                // Keys are resynced only for attached rows. A detached row is not in any key index
                // yet, so only its record field changes.
                if (State != RowState.Detached)
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoKierownik);
				OdpracowanieWyjsciaPrywatnegoSchema.KierownikAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Kierownik"), Category("Ogólne")]
                [Description("Określa kierownika który akceptuje anulowanie wniosku")]
		
        public virtual Soneta.Kadry.Pracownik AnulowanieKierownik {
            get {
                if (record == null)
                    base.GetRecord();
                return ((Soneta.Kadry.Pracownik)(base.GetRowReference(ref record.AnulowanieKierownik)));
			}
            // Optional counterpart of Kierownik: null is stored without an exception, and the key
            // resync is skipped for detached rows as in the other setters.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.AnulowanieKierownikBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.AnulowanieKierownik = value;
                if (State != RowState.Detached)
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieKierownik);
				OdpracowanieWyjsciaPrywatnegoSchema.AnulowanieKierownikAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("WFWorkflow"), Category("Ogólne")]
                [Description("Określa proces workflow który obsługuje wniosek")]
		[Required]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
            get {
                if (record == null)
                    base.GetRecord();
                return ((Soneta.Workflow.WFWorkflow)(base.GetRowReference(ref record.WFWorkflow)));
			}
            // After the hook and GetEdit, a null workflow raises RequiredException. A valid value
            // is written and three keys are resynced, one for each key info whose name includes
            // WFWorkflow.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.WFWorkflowBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                if (value == null)
                    throw new RequiredException(this, "WFWorkflow");
                record.WFWorkflow = value;
                if (State != RowState.Detached) {
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoWFWorkflow);
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikWfWorkflow);
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicjaWfWorkflow);
                }
				OdpracowanieWyjsciaPrywatnegoSchema.WFWorkflowAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("WFWorkflow"), Category("Ogólne")]
                [Description("Określa proces workflow który obsługuje wniosek")]
		
        public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow {
            // Optional workflow reference, so null is accepted. Only its own key info is resynced,
            // and only while the row is attached.
            get {
                if (record == null)
                    base.GetRecord();
                return ((Soneta.Workflow.WFWorkflow)(base.GetRowReference(ref record.AnulowanieWFWorkflow)));
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.AnulowanieWFWorkflow = value;
                if (State != RowState.Detached)
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieWFWorkflow);
				OdpracowanieWyjsciaPrywatnegoSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Pracownik"), Category("Ogólne")]
                [Description("Określa pracownika który składa wniosek")]
		[Required]
        public virtual Soneta.Kadry.Pracownik Pracownik {
            // Read-only in this code. The stored reference is resolved to a Pracownik row through
            // GetRowReference.
            get {
                if (record == null)
                    base.GetRecord();
                return ((Soneta.Kadry.Pracownik)(base.GetRowReference(ref record.Pracownik)));
            }
        }

        [Caption("Status"), Category("Ogólne")]
                [Description("Określa aktualny status wniosku")]
		
        public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku {
            get {
                if (record == null)
                    base.GetRecord();
                return record.StatusWniosku;
			}
            // Status takes part in the WgPracownikStatusWniosku key, so changing it on an attached
            // row resyncs that key after the write.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.StatusWnioskuBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)value;
                if (State != RowState.Detached)
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikStatusWniosku);
				OdpracowanieWyjsciaPrywatnegoSchema.StatusWnioskuAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Komentarz")]
		
        public Soneta.Business.MemoText Komentarz {
            // Reading on a row whose memo is still null creates one with CreateMemoText and stores
            // it in the record. A first read on a new row therefore changes the record, and later
            // reads return that same instance.
            get {
                if (record == null)
                    base.GetRecord();
                if (record.Komentarz == null)
                    record.Komentarz = CreateMemoText(nameof(Komentarz));
                return record.Komentarz;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.KomentarzBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.Komentarz = (Soneta.Business.MemoText)value;
				OdpracowanieWyjsciaPrywatnegoSchema.KomentarzAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Komentarz")]
		
        public Soneta.Business.MemoText HistoriaKomentarzy {
            // Uses the same lazy creation as Komentarz, with its own field name passed to
            // CreateMemoText.
            get {
                if (record == null)
                    base.GetRecord();
                if (record.HistoriaKomentarzy == null)
                    record.HistoriaKomentarzy = CreateMemoText(nameof(HistoriaKomentarzy));
                return record.HistoriaKomentarzy;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.HistoriaKomentarzyBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.HistoriaKomentarzy = (Soneta.Business.MemoText)value;
				OdpracowanieWyjsciaPrywatnegoSchema.HistoriaKomentarzyAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Dzień")]
		
        public Soneta.Types.Date Dzien {
            get {
                if (record == null)
                    base.GetRecord();
                return record.Dzien;
			}
            // Dzien is part of the WgPracownikDzien key, which is resynced after the write while
            // the row is attached.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.DzienBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.Dzien = (Soneta.Types.Date)value;
                if (State != RowState.Detached)
                    ResyncSet(keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDzien);
				OdpracowanieWyjsciaPrywatnegoSchema.DzienAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Od godziny")]
		
        public Soneta.Types.Time OdGodz {
            get {
                if (record == null)
                    base.GetRecord();
                return record.OdGodz;
			}
            // Plain field setter with hooks only. No key depends on OdGodz, so nothing is
            // resynced. Czas and OdGodzDay follow the same pattern.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.OdGodzBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.OdGodz = (Soneta.Types.Time)value;
				OdpracowanieWyjsciaPrywatnegoSchema.OdGodzAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Ilość godzin")]
		
        public Soneta.Types.Time Czas {
            get {
                if (record == null)
                    base.GetRecord();
                return record.Czas;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.CzasBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.Czas = (Soneta.Types.Time)value;
				OdpracowanieWyjsciaPrywatnegoSchema.CzasAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
		
        public Soneta.Types.Time OdGodzDay {
            get {
                if (record == null)
                    base.GetRecord();
                return record.OdGodzDay;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.OdGodzDayBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.OdGodzDay = (Soneta.Types.Time)value;
				OdpracowanieWyjsciaPrywatnegoSchema.OdGodzDayAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        
        /// <summary>
        /// No Caption or Category attribute, unlike the other fields. Reads and writes still go
        /// through the same lazy load and the same hook order.
        /// </summary>
        public Soneta.Types.FromTo OkresRoliczeniowy {
            get {
                if (record == null)
                    base.GetRecord();
                return record.OkresRoliczeniowy;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.OkresRoliczeniowyBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.OkresRoliczeniowy = (Soneta.Types.FromTo)value;
				OdpracowanieWyjsciaPrywatnegoSchema.OkresRoliczeniowyAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Czy była dodatkowa akceptacja")]
		
        public bool BylaDodatkowaAkceptacja {
            get {
                if (record == null)
                    base.GetRecord();
                return record.BylaDodatkowaAkceptacja;
			}
            // The before-edit hook can flip the flag through ref before it is stored.
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.BylaDodatkowaAkceptacja = (bool)value;
				OdpracowanieWyjsciaPrywatnegoSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

        [Caption("Czy była dodatkowa akceptacja anulowania")]
		
        public bool BylaDodatkowaAkceptacjaAnulowanie {
            get {
                if (record == null)
                    base.GetRecord();
                return record.BylaDodatkowaAkceptacjaAnulowanie;
			}
            set {
				OdpracowanieWyjsciaPrywatnegoSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this, ref value);
                base.GetEdit(record == null, false);
                record.BylaDodatkowaAkceptacjaAnulowanie = (bool)value;
				OdpracowanieWyjsciaPrywatnegoSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke((OdpracowanieWyjsciaPrywatnego)this);
			}
		}

    }

        public sealed partial class OdpracowanieWyjsciaPrywatnegoRecord : GuidedRecord
        {
            /// <summary>
            /// Required on the record field, matching the attribute on the Data property and the
            /// check in DataRequiredVerifier.
            /// </summary>
            [Required]
            public Soneta.Types.Date Data;
            public Soneta.Types.Date DataAkceptacji;
            public Soneta.Types.Date DataAnulowania;

            /// <summary>
            /// ParentTableAttribute names the table the stored IRow points into. The row properties
            /// resolve these references with GetRowReference.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("DefWniosku")]
            public Soneta.Business.IRow Definicja;

            /// <summary>
            /// Kierownik and AnulowanieKierownik both point into the Pracownik table. Only
            /// Kierownik is required.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("Pracownik")] [Required]
            public Soneta.Business.IRow Kierownik;

            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow AnulowanieKierownik;

            /// <summary>
            /// Required workflow reference. The optional AnulowanieWFWorkflow below points into the
            /// same WFWorkflow table.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("WFWorkflow")] [Required]
            public Soneta.Business.IRow WFWorkflow;

            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow AnulowanieWFWorkflow;

            /// <summary>
            /// Marked required, but the row class shown here exposes only a getter for it.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("Pracownik")] [Required]
            public Soneta.Business.IRow Pracownik;

            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            public Soneta.Business.MemoText Komentarz;
            public Soneta.Business.MemoText HistoriaKomentarzy;
            public Soneta.Types.Date Dzien;
            public Soneta.Types.Time OdGodz;
            public Soneta.Types.Time Czas;
            public Soneta.Types.Time OdGodzDay;
            public Soneta.Types.FromTo OkresRoliczeniowy;
            public bool BylaDodatkowaAkceptacja;
            public bool BylaDodatkowaAkceptacjaAnulowanie;

            /// <summary>
            /// MemberwiseClone copies all fields shallowly, so the IRow references and value fields
            /// are shared with the original. Only Numer and the two memo texts are replaced by
            /// their own clones.
            /// </summary>
            public override Soneta.Business.Record Clone() {
                var result = (OdpracowanieWyjsciaPrywatnegoRecord)MemberwiseClone();
                // Numer is cast to Record to call Clone, and the result is cast back to
                // NumerDokumentuRecord. Numer is not null-checked here, unlike the memo texts.
                result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)((Soneta.Business.Record)(Numer)).Clone();
                // The memo texts may still be null if they were never read, because the getters
                // create them lazily. Null memos are left as null in the clone.
                if (Komentarz != null)
                    result.Komentarz = Komentarz.Clone();
                if (HistoriaKomentarzy != null)
                    result.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                return result;
            }
        }
    }
}
