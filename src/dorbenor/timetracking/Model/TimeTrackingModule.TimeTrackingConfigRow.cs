/*
 * Holds one row of time-tracking settings. Each field property reads a value from the row's record
 * and fetches that record first when it is not yet loaded. Each setter runs the same sequence: an
 * optional BeforeEdit hook that may replace the value, a GetEdit call, the assignment, and an
 * optional AfterEdit hook. All hooks are static delegates on
 * TimeTrackingModule.TimeTrackingConfigSchema, and the rights, read-only and lifecycle methods use
 * the same pattern of a default result that a delegate may adjust. Only the two properties that
 * reference other rows also call ResyncSet, and only when the row is not Detached.
 */
namespace dorbenor.timetracking.Model
{
    using System;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using Soneta.KadryPlace;
    using Soneta.Business;
    using Soneta.Business.UI;
    using Soneta.Types;
    using Soneta.Core;
    using Soneta.Kalend;
    using dorbenor.timetracking.Enums;

    #region TimeTrackingModule

    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        #region TimeTrackingConfigRow

        /// <summary>Time tracking konfiguracja</summary>
        public abstract partial class TimeTrackingConfigRow : Soneta.Business.GuidedRow
        {
            #region Public property (row field) DutyStrefaPracy

            /// <summary>Określa strefę pełnioenia dyżuru</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Strefa dużutu")]
            [System.ComponentModel.Description("Określa strefę pełnioenia dyżuru")]
            public virtual Soneta.Kalend.DefinicjaStrefy DutyStrefaPracy
            {
                // Unlike most properties in this class, this one returns a row object of type
                // DefinicjaStrefy rather than a scalar. The record holds a reference field, so the
                // getter goes through GetRowReference instead of casting the stored value
                // directly.
                get
                {   
                    // Lazy load: the record is fetched only when it is still null. Every field
                    // getter in this class repeats this check, so any property can be read first
                    // on a fresh row without a separate initialisation call.
                    if(this.record == null) {
                        // After this call the getter reads this.record on the next line without
                        // checking it again, so it relies on GetRecord leaving a non-null record
                        // in place.
                        this.GetRecord();
                    }
                    // The record field is passed by ref, so GetRowReference works on the field
                    // itself rather than on a copy of its value. The object it returns is cast to
                    // DefinicjaStrefy, and a cast to an incompatible type would throw
                    // InvalidCastException.
                    return (Soneta.Kalend.DefinicjaStrefy)this.GetRowReference(ref this.record.DutyStrefaPracy);
                    
                }

                // The setter order is fixed: BeforeEdit hook, GetEdit, assignment, ResyncSet for
                // attached rows, then AfterEdit. Moving the hook calls would change which value a
                // handler sees or can alter.
                set
                {
                    // Runs before anything is written. Because value is passed by ref, a
                    // subscribed handler can substitute another DefinicjaStrefy, and whatever it
                    // leaves in value is what gets stored. With no handler, the null-conditional
                    // call is skipped and the caller's value passes through unchanged.
                    TimeTrackingModule.TimeTrackingConfigSchema.DutyStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // The argument is true exactly when the record has not been loaded yet, which
                    // is the case when a setter runs before any getter. The assignment that
                    // follows writes through this.record, so it depends on this call leaving a
                    // record available.
                    this.GetEdit(this.record == null);
                    
                    // There is no null check here, so a null reference from the caller or from the
                    // BeforeEdit handler goes straight into the record field.
                    this.record.DutyStrefaPracy = value;
                    // Rows in the Detached state skip ResyncSet. Only the two reference-typed
                    // properties have this step; the scalar setters go straight from the
                    // assignment to the AfterEdit hook.
                    if(this.State != Soneta.Business.RowState.Detached) {
                         // Passes the module's key-info object for this particular field. The call
                         // comes after the assignment, so it sees the new reference, not the old
                         // one.
                         this.ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigDutyStrefaPracy);
                    }

                    // Fires only after the new value is in the record and any resync has run, so
                    // handlers that read DutyStrefaPracy get the updated row. The delegate
                    // receives only the row, not the old or new value.
                    TimeTrackingModule.TimeTrackingConfigSchema.DutyStrefaPracyAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) NadgodzinyTylkoOdbior
      
            /// <summary>Nadgodziny tylko do odbioru</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Nadgodziny tylko do odbioru")]
            public bool NadgodzinyTylkoOdbior
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The cast returns the stored flag as is, with no default substituted. For
                    // scalar fields like this one there is no GetRowReference step.
                    return (bool)this.record.NadgodzinyTylkoOdbior;
                    
                }

                set
                {
                    // The handler gets the bool by ref, so it can flip or keep the requested flag
                    // before storage. Setting the property to its current value still runs both
                    // hooks and GetEdit, because nothing compares old and new values.
                    TimeTrackingModule.TimeTrackingConfigSchema.NadgodzinyTylkoOdbiorBeforeEdit?.Invoke(this, ref value);
                    // For a row whose getter was never called, record is still null here and true
                    // is passed. After any getter has run, false is passed.
                    this.GetEdit(this.record == null);
                    
                    this.record.NadgodzinyTylkoOdbior = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.NadgodzinyTylkoOdbiorAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) RozpoczeciePracyNiedzielaSwieto
      
            /// <summary>Godzina rozpoczęcie pracy w niedzielę lub święto</summary>
            [CaptionAttribute("Godzina rozpoczęcie pracy w niedzielę lub święto")]
            public Soneta.Types.Time RozpoczeciePracyNiedzielaSwieto
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returns the stored Soneta.Types.Time unchanged. No conversion or clamping
                    // happens between the record and the caller.
                    return (Soneta.Types.Time)this.record.RozpoczeciePracyNiedzielaSwieto;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.RozpoczeciePracyNiedzielaSwietoBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Stored independently of every other field. No setter in this class checks
                    // this start time against another setting such as
                    // DopełnienieNiepelnoetatowiec.
                    this.record.RozpoczeciePracyNiedzielaSwieto = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.RozpoczeciePracyNiedzielaSwietoAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) DopełnienieNiepelnoetatowiec
      
            /// <summary>Dopełnienie do ilości godzin w dniu dla niepełnoetatowca</summary>
            [CaptionAttribute("Dopełnienie do ilości godzin w dniu dla niepełnoetatowca")]
            public Soneta.Types.Time DopełnienieNiepelnoetatowiec
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Same lazy-load shape as the other scalar getters. Reading the property never
                    // calls a hook; only setters and the lifecycle overrides invoke schema
                    // delegates.
                    return (Soneta.Types.Time)this.record.DopełnienieNiepelnoetatowiec;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.DopełnienieNiepelnoetatowiecBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Any Time value reaches the record, including a zero Time. The only place
                    // shown that can change it before storage is the BeforeEdit hook.
                    this.record.DopełnienieNiepelnoetatowiec = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.DopełnienieNiepelnoetatowiecAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) MonoznikNadgodzin
      
            /// <summary>Mnożnik nadgodzin</summary>
            [CaptionAttribute("Mnożnik nadgodzin")]
            public double MonoznikNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The stored number is returned as a double without rounding or range
                    // handling.
                    return (double)this.record.MonoznikNadgodzin;
                    
                }

                set
                {
                    // Any double, including zero, a negative number or NaN, is accepted by this
                    // setter. A bound on the value can only come from a BeforeEdit handler,
                    // because the value is passed by ref and stored exactly as the handler leaves
                    // it.
                    TimeTrackingModule.TimeTrackingConfigSchema.MonoznikNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    this.record.MonoznikNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.MonoznikNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) PodOdGodz
      
            /// <summary>Podpowiadanie godziny od w rejestacji nadogdzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Podpowiadanie godziny od w rejestacji nadogdzin")]
            public bool PodOdGodz
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // A plain stored flag. This class only stores and returns it and never reads
                    // it to change its own behaviour.
                    return (bool)this.record.PodOdGodz;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.PodOdGodzBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Like every scalar setter, this one has no Detached check, so the value is
                    // written whether or not the row is attached.
                    this.record.PodOdGodz = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.PodOdGodzAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) DebugStartHour
      
            /// <summary>Pozwala na zapis dni na potrzeby debug bez zapisu całego procesu</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Pozwala na zapis dni na potrzeby debug bez zapisu całego procesu")]
            public bool DebugStartHour
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returned straight from the record. This class never reads DebugStartHour
                    // itself, and it has no link to StartHourWlaczone.
                    return (bool)this.record.DebugStartHour;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.DebugStartHourBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Storing this flag does not touch StartHourWlaczone or any other field, and
                    // each field has its own pair of BeforeEdit and AfterEdit delegates.
                    this.record.DebugStartHour = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.DebugStartHourAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) RejestracjaOdbiorNagodzinSobota
      
            /// <summary>Czy Pracownik na wniosku o rejestracje nadgodzin w soboty ma wskazywać od razu odbiór nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy Pracownik na wniosku o rejestracje nadgodzin w soboty ma wskazywać od razu odbiór nadgodzin")]
            public bool RejestracjaOdbiorNagodzinSobota
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Each bool getter in this class casts the record field directly. Whatever
                    // value a new record starts with is what a never-set flag returns.
                    return (bool)this.record.RejestracjaOdbiorNagodzinSobota;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.RejestracjaOdbiorNagodzinSobotaBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    this.record.RejestracjaOdbiorNagodzinSobota = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.RejestracjaOdbiorNagodzinSobotaAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) StartHourWlaczone
      
            /// <summary>Czy na bazie aktywny jest proces StartHour</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy na bazie aktywny jest proces StartHour")]
            public bool StartHourWlaczone
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Read independently of the debug flag above. Neither getter consults the
                    // other field.
                    return (bool)this.record.StartHourWlaczone;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.StartHourWlaczoneBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Only this field changes. Any rule that ties StartHourWlaczone to other
                    // settings has to live in the schema hooks, since nothing else here runs on
                    // assignment.
                    this.record.StartHourWlaczone = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.StartHourWlaczoneAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) BlokadaWnioskowOkres
      
            /// <summary>Blokada wniosków dla okresu</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Blokada wniosków dla okresu")]
            public Soneta.Types.FromTo BlokadaWnioskowOkres
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returns the whole Soneta.Types.FromTo period as one value. Both ends come
                    // from the single record field, not from two separate columns handled here.
                    return (Soneta.Types.FromTo)this.record.BlokadaWnioskowOkres;
                    
                }

                set
                {
                    // A BeforeEdit handler receives the period by ref, so it is the place where an
                    // inverted or open period could be replaced before storage. The setter itself
                    // performs no such check.
                    TimeTrackingModule.TimeTrackingConfigSchema.BlokadaWnioskowOkresBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // The period is stored as a single value, so changing only one end still means
                    // assigning a complete FromTo.
                    this.record.BlokadaWnioskowOkres = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.BlokadaWnioskowOkresAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WidocznaZakladkaCzasPracyRcp
      
            /// <summary>Czy jest widoczna zakladaka rejestracja czasu pracy w pulpicie kierownika</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy jest widoczna zakladaka rejestracja czasu pracy w pulpicie kierownika")]
            public bool WidocznaZakladkaCzasPracyRcp
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.WidocznaZakladkaCzasPracyRcp;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WidocznaZakladkaCzasPracyRcpBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Storing this flag runs the same before-hook, GetEdit, assign, after-hook
                    // sequence as the other bool fields; no other field is updated alongside it.
                    this.record.WidocznaZakladkaCzasPracyRcp = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WidocznaZakladkaCzasPracyRcpAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WylaczonaPrzerwa11hVerifier
      
            /// <summary>Czy jest wyłączony weryfikator 11h we wnioskach</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy jest wyłączony weryfikator 11h we wnioskach")]
            public bool WylaczonaPrzerwa11hVerifier
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // This flag and WylaczonaPrzerwa35hVerifier are separate fields with separate
                    // hooks. Reading one never involves the other.
                    return (bool)this.record.WylaczonaPrzerwa11hVerifier;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WylaczonaPrzerwa11hVerifierBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Toggling this flag leaves WylaczonaPrzerwa35hVerifier unchanged.
                    this.record.WylaczonaPrzerwa11hVerifier = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WylaczonaPrzerwa11hVerifierAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WylaczonaPrzerwa35hVerifier
      
            /// <summary>Czy jest wyłączony weryfikator 35h we wnioskach</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy jest wyłączony weryfikator 35h we wnioskach")]
            public bool WylaczonaPrzerwa35hVerifier
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.WylaczonaPrzerwa35hVerifier;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WylaczonaPrzerwa35hVerifierBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Only this field is written; the 11h flag keeps its stored value.
                    this.record.WylaczonaPrzerwa35hVerifier = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WylaczonaPrzerwa35hVerifierAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WidocznaWorkerImportGrafiku
      
            /// <summary>Czy jest widoczny worker do importu grafiku w zestawieniach</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy jest widoczny worker do importu grafiku w zestawieniach")]
            public bool WidocznaWorkerImportGrafiku
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.WidocznaWorkerImportGrafiku;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WidocznaWorkerImportGrafikuBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // A handler attached to WidocznaWorkerImportGrafikuAfterEdit sees the new flag
                    // already in the record when it runs.
                    this.record.WidocznaWorkerImportGrafiku = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WidocznaWorkerImportGrafikuAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) PracaZdalnaNaWniosku
      
            /// <summary>Praca zdalna rejestrowana tylko na wniosku rejstracja pracy zdalnej</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Praca zdalna rejestrowana tylko na wniosku rejstracja pracy zdalnej")]
            public bool PracaZdalnaNaWniosku
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.PracaZdalnaNaWniosku;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.PracaZdalnaNaWnioskuBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Because the value is passed by ref, a handler subscribed to
                    // PracaZdalnaNaWnioskuBeforeEdit can override what the caller requested.
                    this.record.PracaZdalnaNaWniosku = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.PracaZdalnaNaWnioskuAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) NadgodzinyRownowaznyDopelnienie
      
            /// <summary>Rejestracja nadgodzin dla równoważnego kalendarza ma dzialac bez dopelnienia</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Rejestracja nadgodzin dla równoważnego kalendarza ma dzialac bez dopelnienia")]
            public bool NadgodzinyRownowaznyDopelnienie
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.NadgodzinyRownowaznyDopelnienie;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.NadgodzinyRownowaznyDopelnienieBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Stored as given. No setter in this class reads
                    // NadgodzinyRownowaznyDopelnienie together with DopełnienieNiepelnoetatowiec.
                    this.record.NadgodzinyRownowaznyDopelnienie = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.NadgodzinyRownowaznyDopelnienieAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) OdbiorCzasuWolnegoDoWyboru
      
            /// <summary>Czy w rejestracji nadgodzin ma być sposób rekompensaty - odbiór czasu wolnego (standard jest Odbiór)</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy w rejestracji nadgodzin ma być sposób rekompensaty - odbiór czasu wolnego (standard jest Odbiór)")]
            public bool OdbiorCzasuWolnegoDoWyboru
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    return (bool)this.record.OdbiorCzasuWolnegoDoWyboru;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.OdbiorCzasuWolnegoDoWyboruBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Same sequence as the other flags. The row is placed in edit mode through
                    // GetEdit before the record is written, even when the new value equals the old
                    // one.
                    this.record.OdbiorCzasuWolnegoDoWyboru = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.OdbiorCzasuWolnegoDoWyboruAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) KomunikatLimitNadgodzin
      
            /// <summary>Określa czy wyświetlać komunikat o zblizającym się końcu limitu nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy wyświetlać komunikat o zblizającym się końcu limitu nadgodzin")]
            [System.ComponentModel.Description("Określa czy wyświetlać komunikat o zblizającym się końcu limitu nadgodzin")]
            public bool KomunikatLimitNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The Category, Caption and Description attributes on this property are
                    // metadata only. The getter itself ignores them and just returns the stored
                    // flag.
                    return (bool)this.record.KomunikatLimitNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.KomunikatLimitNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    this.record.KomunikatLimitNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.KomunikatLimitNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WeryfikatorLimitDziennyNadgodzin
      
            /// <summary>Typ weryfikatora limut dzienny nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Typ weryfikatora limut dzienny nadgodzin")]
            public TypWeryfikatora WeryfikatorLimitDziennyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The cast target is the TypWeryfikatora enum. In C# such a cast does not
                    // check the value against the enum's defined members, so an unexpected stored
                    // number comes back as an unnamed enum value instead of an error.
                    return (TypWeryfikatora)this.record.WeryfikatorLimitDziennyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitDziennyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Setting the verifier type does not look at LimitDziennyNadgodzin. The type
                    // and the limit are two fields with their own hooks, and either can be set
                    // without the other.
                    this.record.WeryfikatorLimitDziennyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitDziennyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) LimitDziennyNadgodzin
      
            /// <summary>Określ limit nadgodzin w dniu</summary>
            [CaptionAttribute("Określ limit nadgodzin w dniu")]
            public Soneta.Types.Time LimitDziennyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returns the stored daily limit as a Time value. A never-set limit returns
                    // whatever the record holds by default.
                    return (Soneta.Types.Time)this.record.LimitDziennyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.LimitDziennyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // The daily, weekly, monthly and yearly limits are four independent Time
                    // fields. Nothing in these setters checks, for instance, that the weekly limit
                    // is at least the daily one.
                    this.record.LimitDziennyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.LimitDziennyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WeryfikatorLimitTygodniowyNadgodzin
      
            /// <summary>Typ weryfikatora limut tygodniowy nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Typ weryfikatora limut tygodniowy nadgodzin")]
            public TypWeryfikatora WeryfikatorLimitTygodniowyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Same enum cast as the daily verifier, applied to this field's own record
                    // value.
                    return (TypWeryfikatora)this.record.WeryfikatorLimitTygodniowyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitTygodniowyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Written without consulting LimitTygodniowyNadgodzin or the other verifier
                    // fields.
                    this.record.WeryfikatorLimitTygodniowyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitTygodniowyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) LimitTygodniowyNadgodzin
      
            /// <summary>Określ limit nadgodzin w tygodniu</summary>
            [CaptionAttribute("Określ limit nadgodzin w tygodniu")]
            public Soneta.Types.Time LimitTygodniowyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Read directly from the record. The daily and weekly values are not combined
                    // here.
                    return (Soneta.Types.Time)this.record.LimitTygodniowyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.LimitTygodniowyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Any Time value is stored, including one smaller than the daily limit. The
                    // BeforeEdit hook just above is the only place shown that could adjust it.
                    this.record.LimitTygodniowyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.LimitTygodniowyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WeryfikatorLimitMiesiecznyNadgodzin
      
            /// <summary>Typ weryfikatora limut miesięczny nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Typ weryfikatora limut miesięczny nadgodzin")]
            public TypWeryfikatora WeryfikatorLimitMiesiecznyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The enum cast here has the same lack of validation as the daily and weekly
                    // verifier getters.
                    return (TypWeryfikatora)this.record.WeryfikatorLimitMiesiecznyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitMiesiecznyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Independent of LimitMiesiecznyNadgodzin: storing one leaves the other as it
                    // was.
                    this.record.WeryfikatorLimitMiesiecznyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitMiesiecznyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) LimitMiesiecznyNadgodzin
      
            /// <summary>Określ limit nadgodzin w tygodniu</summary>
            [CaptionAttribute("Określ limit nadgodzin w tygodniu")]
            public Soneta.Types.Time LimitMiesiecznyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returns this field's own record value. The caption text on the property does
                    // not affect which field is read.
                    return (Soneta.Types.Time)this.record.LimitMiesiecznyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.LimitMiesiecznyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Stored with no relation checked to the weekly or yearly limits.
                    this.record.LimitMiesiecznyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.LimitMiesiecznyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WeryfikatorLimitRocznyNadgodzin
      
            /// <summary>Typ weryfikatora limut roczny nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Typ weryfikatora limut roczny nadgodzin")]
            public TypWeryfikatora WeryfikatorLimitRocznyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // The last of the four verifier types. Each is cast from its own field, and
                    // none of them has a fallback value.
                    return (TypWeryfikatora)this.record.WeryfikatorLimitRocznyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitRocznyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Only this field and its two hooks are involved; the yearly limit is
                    // untouched.
                    this.record.WeryfikatorLimitRocznyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WeryfikatorLimitRocznyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) LimitRocznyNadgodzin
      
            /// <summary>Określ limit nadgodzin w roku</summary>
            [CaptionAttribute("Określ limit nadgodzin w roku")]
            public Soneta.Types.Time LimitRocznyNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returns the yearly limit as stored, with no aggregation of the
                    // smaller-period limits.
                    return (Soneta.Types.Time)this.record.LimitRocznyNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.LimitRocznyNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Like the other limits, no range or ordering rule is applied here; a
                    // BeforeEdit handler is the only shown point where one could be enforced.
                    this.record.LimitRocznyNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.LimitRocznyNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) KomunikatSobotaSwietoNadgodzin
      
            /// <summary>Czy wyświetlać komunikat o rejestracji nadgodzin w sobotę lub świeto</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Czy wyświetlać komunikat o rejestracji nadgodzin w sobotę lub świeto")]
            [System.ComponentModel.Description("Czy wyświetlać komunikat o rejestracji nadgodzin w sobotę lub świeto")]
            public bool KomunikatSobotaSwietoNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Stored flag returned via a bool cast. It carries a Description attribute
                    // like KomunikatLimitNadgodzin, but the getter does not use it.
                    return (bool)this.record.KomunikatSobotaSwietoNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.KomunikatSobotaSwietoNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // A plain assignment with no Detached check, because this is a scalar field,
                    // not a row reference.
                    this.record.KomunikatSobotaSwietoNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.KomunikatSobotaSwietoNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) WyjsciePrywatneBilansNadgodzin
      
            /// <summary>Rejestracja wyjscia prywatnego przy dodatnim bilansie nadgodzin</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Rejestracja wyjscia prywatnego przy dodatnim bilansie nadgodzin")]
            public bool WyjsciePrywatneBilansNadgodzin
            {
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // Returned straight from the record. No balance value is read or computed by
                    // this property.
                    return (bool)this.record.WyjsciePrywatneBilansNadgodzin;
                    
                }

                set
                {
                    TimeTrackingModule.TimeTrackingConfigSchema.WyjsciePrywatneBilansNadgodzinBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Storing the flag does not evaluate any balance. Only the flag itself and its
                    // hooks are involved.
                    this.record.WyjsciePrywatneBilansNadgodzin = value;

                    TimeTrackingModule.TimeTrackingConfigSchema.WyjsciePrywatneBilansNadgodzinAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row field) DefNieobNielimitowanaNieobecnosc
      
            /// <summary>Definicja nielimitowanej nieobecności dodatkowej</summary>
            [System.ComponentModel.Category("Ogólne")]
            [CaptionAttribute("Definicja nielimitowanej nieobecności dodatkowej")]
            public Soneta.Kalend.DefinicjaNieobecnosci DefNieobNielimitowanaNieobecnosc
            {
                // The second row-reference property. Like DutyStrefaPracy, it resolves the stored
                // reference into a DefinicjaNieobecnosci object instead of returning the raw
                // field.
                get
                {   
                    if(this.record == null) {
                        this.GetRecord();
                    }
                    // As in the other reference getter, the record field is handed to
                    // GetRowReference by ref, and the result is cast to DefinicjaNieobecnosci.
                    return (Soneta.Kalend.DefinicjaNieobecnosci)this.GetRowReference(ref this.record.DefNieobNielimitowanaNieobecnosc);
                    
                }

                set
                {
                    // A handler can swap in a different DefinicjaNieobecnosci before storage,
                    // because value is passed by ref.
                    TimeTrackingModule.TimeTrackingConfigSchema.DefNieobNielimitowanaNieobecnoscBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    
                    // Accepts null like the other reference setter. No check on the referenced row
                    // happens here.
                    this.record.DefNieobNielimitowanaNieobecnosc = value;
                    // As with DutyStrefaPracy, the resync runs only for rows not in the Detached
                    // state, and only after the new reference has been written.
                    if(this.State != Soneta.Business.RowState.Detached) {
                         // Uses the key-info object specific to this field, so the two reference
                         // properties each resync their own key.
                         this.ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigDefNieobNielimitowanaNieobecnosc);
                    }

                    // Runs after both the assignment and the optional resync, so handlers see the
                    // final state of the field.
                    TimeTrackingModule.TimeTrackingConfigSchema.DefNieobNielimitowanaNieobecnoscAfterEdit?.Invoke(this);
                    
                } 
            }
            #endregion

            #region Public property (row Table reference)
      
            /// <summary>
            /// Hidden from property browsers. This property only exposes the owning table under its
            /// concrete type.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public new dorbenor.timetracking.Model.TimeTracConfig Table
            {
                get
                {   
                    // The new modifier hides the base Table with a typed version. The cast throws
                    // InvalidCastException if the base table is not a TimeTracConfig, and Module
                    // below depends on it.
                    return (dorbenor.timetracking.Model.TimeTracConfig)base.Table;
                    
                }
            }
            #endregion

            #region Public property (row field) Module
      
            [System.ComponentModel.Browsable(false)]
            public new TimeTrackingModule Module
            {
                get
                {   
                    // Module is not stored on the row; it is resolved through Table on every
                    // access, so it depends on the row having a table.
                    return this.Table.Module;
                    
                }
            }
            #endregion

            #region Protected property (BuildIn TableInfo)

            /// <summary>
            /// Supplies the table metadata for this row type from a static member of
            /// TimeTrackingModule.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    // The same static TableInfo object is returned for every row of this type.
                    return TimeTrackingModule.TimeTracConfigTableInfo;
                    
                }
            }
            #endregion

            #region Object right
            
            /// <summary>Returns right for object</summary>
            /// <returns>Right for object</returns>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                // The default rights come from CalcObjectRight. Because this override is sealed,
                // subclasses cannot replace it, and the schema delegate is the shown way to adjust
                // the result.
                var rights = this.CalcObjectRight();
                // The delegate receives the computed rights by ref and can narrow or widen them.
                // With no handler attached, the value from CalcObjectRight is returned unchanged.
                TimeTrackingModule.TimeTrackingConfigSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }
            /// <summary>Returns right for parents</summary>
            /// <returns>Right for object</returns>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                // Same two-step pattern for parent rights: compute with CalcParentsObjectRight,
                // then let OnCalcParentsObjectRight adjust the value by ref. This override is also
                // sealed.
                var rights = this.CalcParentsObjectRight();
                TimeTrackingModule.TimeTrackingConfigSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }
            #endregion

            #region Method CalcReadOnly
            
            /// <summary>Returns readonly state</summary>
            /// <returns>Readonly state</returns>
            protected override bool CalcReadOnly()
            {
                // Starts from false and does not call the base implementation, so the row is
                // read-only only if an OnCalcReadOnly handler sets the flag to true.
                var isReadOnly = false;
                // With no handler subscribed, the call is skipped and CalcReadOnly returns false
                // for every row of this type.
                TimeTrackingModule.TimeTrackingConfigSchema.OnCalcReadOnly?.Invoke(this, ref isReadOnly);
                return isReadOnly;
            }
            #endregion

            #region Event method OnAdded
            
            /// <summary>Fires after row add</summary>
            protected override void OnAdded()
            {
                // The base handler runs first, so the schema hook sees the row after the base
                // class's own OnAdded processing.
                base.OnAdded();
                // The hook gets only the row. Any field defaults it sets go through the property
                // setters and their own hooks.
                TimeTrackingModule.TimeTrackingConfigSchema.OnAdded?.Invoke(this);
            }
            #endregion
            #region Event method OnLoaded
            
            /// <summary>Fires after row load</summary>
            protected override void OnLoaded()
            {
                // The same base-first order as OnAdded, applied after a row is loaded.
                base.OnLoaded();
                // Runs once per OnLoaded call with the row as its only argument.
                TimeTrackingModule.TimeTrackingConfigSchema.OnLoaded?.Invoke(this);
            }
            #endregion
            #region Event method OnEditing
            
            /// <summary>Fires after row start editing</summary>
            protected override void OnEditing()
            {
                // The base OnEditing runs before the schema hook, matching the other lifecycle
                // overrides.
                base.OnEditing();
                TimeTrackingModule.TimeTrackingConfigSchema.OnEditing?.Invoke(this);
            }
            #endregion
            #region Event method OnDeleting
            
            /// <summary>Fires when row is being deleted</summary>
            protected override void OnDeleting()
            {
                // Base deletion handling runs first, then the schema's OnDeleting delegate, if one
                // is subscribed.
                base.OnDeleting();
                TimeTrackingModule.TimeTrackingConfigSchema.OnDeleting?.Invoke(this);
            }
            #endregion
        }

        #endregion
    }

    #endregion
}
