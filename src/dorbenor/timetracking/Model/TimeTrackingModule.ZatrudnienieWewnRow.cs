/*
 * Exposes the stored columns of ZatrudnienieWewnRow as properties that read from and write to a
 * record which is loaded on first access. Every setter follows the same order: a
 * ZatrudnienieWewnSchema BeforeEdit hook that may replace the value by reference, optional
 * trimming and a length check, GetEdit to enter edit mode, the write to the record, any key resync
 * or verifier queuing, and finally an AfterEdit hook. Setters for pay, bonus, department and
 * justification queue verifiers on the session only once the row is attached to a table, while
 * OnAdded queues the required-field verifiers when the row is first added. Access rights,
 * read-only state and lifecycle events come from the base class or a default and are then passed
 * through schema delegates, so outside handlers can adjust or react to them. Every hook receives
 * the row cast to ZatrudnienieWewn, so each instance must be of that type or derived from it, or
 * the cast throws InvalidCastException.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalendarze;
using Soneta.KadryPlace;
using Soneta.KadryPlace.Duplicates;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class ZatrudnienieWewnRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Free-text memo column with no Required attribute and no verifier; unlike the scalar
            /// getters, this one never returns null, because a missing memo is created on first
            /// read.
            /// </summary>
            [Caption("Komentarz")]
            public MemoText HistoriaKomentarzy
            {
                get
                {
                    // The record is fetched lazily: the first property access loads it, and every
                    // getter and setter below relies on record being non-null after this step.
                    if (record == null) GetRecord();
                    // CreateMemoText builds a memo for the named column and stores it in the
                    // record, so later reads return that same instance instead of creating another
                    // one.
                    if (record.HistoriaKomentarzy == null) record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    return record.HistoriaKomentarzy;
                }
                set
                {
                    // When a BeforeEdit handler is registered, it receives the value by reference
                    // and can replace it before any check or write; the null-conditional call
                    // makes the hook optional.
                    ZatrudnienieWewnSchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    // The argument tells GetEdit whether the record is still unloaded; the row
                    // enters edit mode here, before the new value is written to record.
                    GetEdit(this.record == null);
                    record.HistoriaKomentarzy = value;
                    ZatrudnienieWewnSchema.HistoriaKomentarzyAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// Required reference to the employee row; the record holds the reference and the
            /// getter resolves it into a Pracownik row on each read.
            /// </summary>
            [Description("Pracownik którego dotyczy wniosek")]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Soneta.Business.Required()]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null) GetRecord();
                    // GetRowReference receives the record field by ref and returns the referenced
                    // row; the cast assumes the field always points at a Pracownik.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    // The BeforeEdit hook runs ahead of the null check, so a handler can
                    // substitute an employee for a null value and so avoid the RequiredException
                    // below.
                    ZatrudnienieWewnSchema.PracownikBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    // The null check follows GetEdit, so assigning null throws RequiredException
                    // with the row already in edit mode and the previous employee still in the
                    // record.
                    if (value == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
                    record.Pracownik = value;
                    // Attached rows have their Pracownik-based key refreshed through ResyncSet, so
                    // lookups by that key see the new employee; a Detached row is skipped here.
                    if (this.State != RowState.Detached) ResyncSet(keyInfoZatrudnienieWewnPracownik);
                    ZatrudnienieWewnSchema.PracownikAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("RodzajZatrudnienia")]
            [MaxLength(255)]
            public string RodzajZatrudnienia
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.RodzajZatrudnienia;
                }
                set
                {
                    ZatrudnienieWewnSchema.RodzajZatrudnieniaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    // Only trailing whitespace is stripped, before the length check: "abc   " is
                    // stored as "abc" and counts as 3 characters, not 6, while leading spaces
                    // stay.
                    if (value != null)
                        value = value.TrimEnd();
                    // The limit matches the MaxLength attribute and is checked before GetEdit, so
                    // an overlong value throws ValueToLongException without entering edit mode or
                    // touching the record; null passes both checks and is stored as null.
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "RodzajZatrudnienia", 255);
                    GetEdit(this.record == null);
                    record.RodzajZatrudnienia = value;
                    ZatrudnienieWewnSchema.RodzajZatrudnieniaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("Data karty aktuazliacyjnej")]
            public Date DataOstatniejAktuazliacji
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.DataOstatniejAktuazliacji;
                }
                set
                {
                    // No range check is applied to the date; whatever value the BeforeEdit hook
                    // leaves is stored as it is.
                    ZatrudnienieWewnSchema.DataOstatniejAktuazliacjiBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.DataOstatniejAktuazliacji = value;
                    ZatrudnienieWewnSchema.DataOstatniejAktuazliacjiAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("Imie")]
            [MaxLength(255)]
            public string Imie
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Imie;
                }
                set
                {
                    // The same trim-then-limit rule applies here: 300 characters followed by
                    // spaces are rejected only if more than 255 characters remain after trimming.
                    ZatrudnienieWewnSchema.ImieBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Imie", 255);
                    GetEdit(this.record == null);
                    record.Imie = value;
                    ZatrudnienieWewnSchema.ImieAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("Imie")]
            [MaxLength(255)]
            public string Nazwisko
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Nazwisko;
                }
                set
                {
                    ZatrudnienieWewnSchema.NazwiskoBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Nazwisko", 255);
                    GetEdit(this.record == null);
                    record.Nazwisko = value;
                    ZatrudnienieWewnSchema.NazwiskoAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Caption("Data urodzenia")]
            public Date DataUrodzenia
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.DataUrodzenia;
                }
                set
                {
                    ZatrudnienieWewnSchema.DataUrodzeniaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.DataUrodzenia = value;
                    ZatrudnienieWewnSchema.DataUrodzeniaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("PESEL")]
            [MaxLength(PESELLength)]
            public string PESEL
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.PESEL;
                }
                set
                {
                    ZatrudnienieWewnSchema.PESELBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // The limit comes from the PESELLength constant rather than 255; the attribute
                    // and this check read the same constant, so they stay in step.
                    if (value != null && value.Length > PESELLength) throw new Soneta.Business.ValueToLongException(this, "PESEL", PESELLength);
                    GetEdit(this.record == null);
                    record.PESEL = value;
                    ZatrudnienieWewnSchema.PESELAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// Salon has no Caption attribute, and its length limit comes from the SalonLength
            /// constant, which the check below also uses.
            /// </summary>
            [Category("Ogólne")]
            [MaxLength(SalonLength)]
            public string Salon
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Salon;
                }
                set
                {
                    ZatrudnienieWewnSchema.SalonBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    if (value != null && value.Length > SalonLength) throw new Soneta.Business.ValueToLongException(this, "Salon", SalonLength);
                    GetEdit(this.record == null);
                    record.Salon = value;
                    ZatrudnienieWewnSchema.SalonAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("Stanowisko")]
            [MaxLength(255)]
            public string Stanowisko
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Stanowisko;
                }
                set
                {
                    ZatrudnienieWewnSchema.StanowiskoBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Stanowisko", 255);
                    GetEdit(this.record == null);
                    record.Stanowisko = value;
                    ZatrudnienieWewnSchema.StanowiskoAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Category("Ogólne")]
            [Caption("Rodzaj umowy")]
            [MaxLength(255)]
            public string RodzajUmowy
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.RodzajUmowy;
                }
                set
                {
                    ZatrudnienieWewnSchema.RodzajUmowyBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "RodzajUmowy", 255);
                    GetEdit(this.record == null);
                    record.RodzajUmowy = value;
                    ZatrudnienieWewnSchema.RodzajUmowyAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// The employment period is held as a single FromTo value and stored as given, with no
            /// check against the row's other dates or the Data column.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Okres zatrudnienia")]
            public FromTo OkresZatrudnienia
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.OkresZatrudnienia;
                }
                set
                {
                    ZatrudnienieWewnSchema.OkresZatrudnieniaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.OkresZatrudnienia = value;
                    ZatrudnienieWewnSchema.OkresZatrudnieniaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// The setter applies no range check to the fraction; only a BeforeEdit handler can
            /// adjust or reject it before it is stored.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Wymiar")]
            public Fraction Wymiar
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Wymiar;
                }
                set
                {
                    ZatrudnienieWewnSchema.WymiarBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.Wymiar = value;
                    ZatrudnienieWewnSchema.WymiarAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Description("Określa wydział")]
            [Category("Ogólne")]
            [Caption("Wydział")]
            [Soneta.Business.Required()]
            public virtual Soneta.Kadry.Wydzial Wydzial
            {
                get
                {
                    if (record == null) GetRecord();
                    return (Soneta.Kadry.Wydzial)GetRowReference(ref record.Wydzial);
                }
                set
                {
                    // As with Pracownik, the hook sees a possible null first, and a null that
                    // survives it throws RequiredException after GetEdit has been called.
                    ZatrudnienieWewnSchema.WydzialBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    if (value == null) throw new Soneta.Business.RequiredException(this, "Wydzial");
                    record.Wydzial = value;
                    // Only attached rows are resynced and verified: besides refreshing the Wydzial
                    // key, a department change queues the same salary and currency verifiers that
                    // a Stawka change queues.
                    if (this.State != RowState.Detached)
                    {
                        ResyncSet(keyInfoZatrudnienieWewnWydzial);
                        Session.Verifiers.Add(new StawkaZatrudnienieVerifier((ZatrudnienieWewn)this));
                        Session.Verifiers.Add(new WalutaZatrudnienieVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.WydzialAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// Base gross salary; the setter does not reject any amount itself and only queues
            /// verifiers, which report a problem when the session runs them.
            /// </summary>
            [Caption("Wynagrodzenie zasadnicze brutto")]
            public Currency Stawka
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Stawka;
                }
                set
                {
                    ZatrudnienieWewnSchema.StawkaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.Stawka = value;
                    // A Detached row gets no verifiers here, so only amounts set after the row
                    // joins a table are queued for checking by this setter.
                    if (this.State != RowState.Detached)
                    {
                        Session.Verifiers.Add(new StawkaZatrudnienieVerifier((ZatrudnienieWewn)this));
                        Session.Verifiers.Add(new WalutaZatrudnienieVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.StawkaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// The hourly-pay flag queues no verifier, so toggling it does not by itself cause
            /// StawkaGodzinowa or Stawka to be checked again.
            /// </summary>
            [Caption("Czy wynagrodzenie godzinowe")]
            public bool GodzinowaStawka
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.GodzinowaStawka;
                }
                set
                {
                    ZatrudnienieWewnSchema.GodzinowaStawkaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.GodzinowaStawka = value;
                    ZatrudnienieWewnSchema.GodzinowaStawkaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Caption("Wynagrodzenie godzinowe")]
            public Currency StawkaGodzinowa
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.StawkaGodzinowa;
                }
                set
                {
                    ZatrudnienieWewnSchema.StawkaGodzinowaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.StawkaGodzinowa = value;
                    // Only the hourly-rate verifier is queued here, whereas a Stawka change also
                    // queues a currency verifier.
                    if (this.State != RowState.Detached)
                    {
                        Session.Verifiers.Add(new StawkaGodzZatrudnienieVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.StawkaGodzinowaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// Lower bound of the monthly bonus range; it is stored independently of PremiaDo, and
            /// the setter does not compare the two bounds.
            /// </summary>
            [Caption("Premia miesięczna brutto od")]
            public Currency PremiaOd
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.PremiaOd;
                }
                set
                {
                    ZatrudnienieWewnSchema.PremiaOdBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.PremiaOd = value;
                    // Each bonus bound queues its own amount verifier and its own currency
                    // verifier, so a change to PremiaOd does not by itself re-run the PremiaDo
                    // verifiers.
                    if (this.State != RowState.Detached)
                    {
                        Session.Verifiers.Add(new PremiaOdZatrudnienieVerifier((ZatrudnienieWewn)this));
                        Session.Verifiers.Add(new WalutaPremiaOdZatrudnienieVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.PremiaOdAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Caption("Premia miesięczna brutto do")]
            public Currency PremiaDo
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.PremiaDo;
                }
                set
                {
                    ZatrudnienieWewnSchema.PremiaDoBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.PremiaDo = value;
                    if (this.State != RowState.Detached)
                    {
                        Session.Verifiers.Add(new PremiaDoZatrudnienieVerifier((ZatrudnienieWewn)this));
                        Session.Verifiers.Add(new WalutaPremiaDoZatrudnienieVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.PremiaDoAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// The company-car flag, amount and start date are three independent columns; none of
            /// their setters reads the others, so an amount or date can be set while the flag is
            /// false.
            /// </summary>
            [Caption("Samochód służbowy")]
            public bool SamochodSluzbowy
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.SamochodSluzbowy;
                }
                set
                {
                    ZatrudnienieWewnSchema.SamochodSluzbowyBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.SamochodSluzbowy = value;
                    ZatrudnienieWewnSchema.SamochodSluzbowyAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Caption("Kwota")]
            public SamochodSluzbowyKwota SamochodSluzbowyKwota
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.SamochodSluzbowyKwota;
                }
                set
                {
                    ZatrudnienieWewnSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.SamochodSluzbowyKwota = value;
                    ZatrudnienieWewnSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            [Caption("Od")]
            public Date SamochodSluzbowyOd
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.SamochodSluzbowyOd;
                }
                set
                {
                    ZatrudnienieWewnSchema.SamochodSluzbowyOdBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.SamochodSluzbowyOd = value;
                    ZatrudnienieWewnSchema.SamochodSluzbowyOdAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// Justification memo, checked twice: UzasadnienieRequiredVerifier is queued in
            /// OnAdded, and UzasadnienieNoweZatrudnieniaVerifier is queued on each edit of an
            /// attached row.
            /// </summary>
            [Caption("Uzasadnienie")]
            [Soneta.Business.Required()]
            public MemoText Uzasadnienie
            {
                get
                {
                    if (record == null) GetRecord();
                    // Reading never yields null: a missing memo is created and stored, so even a
                    // read-only access can write to the record.
                    if (record.Uzasadnienie == null) record.Uzasadnienie = CreateMemoText("Uzasadnienie");
                    return record.Uzasadnienie;
                }
                set
                {
                    ZatrudnienieWewnSchema.UzasadnienieBeforeEdit?.Invoke((ZatrudnienieWewn)this, ref value);
                    GetEdit(this.record == null);
                    record.Uzasadnienie = value;
                    if (this.State != RowState.Detached)
                    {
                        Session.Verifiers.Add(new UzasadnienieNoweZatrudnieniaVerifier((ZatrudnienieWewn)this));
                    }
                    ZatrudnienieWewnSchema.UzasadnienieAfterEdit?.Invoke((ZatrudnienieWewn)this);
                }
            }
            
            /// <summary>
            /// ZmianyIWniosek rows whose Wniosek column points at this row, read through the
            /// WgWniosek key of that table in the TimeTrackingCore module.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // CreateSubTable is called on every access; the casts require the module's
                    // ZmianyIWnioski to be a ZmianyIWniosekTable and WgWniosek to be a Key.
                    return (SubTable<Core.ZmianyIWniosek>)((Key)((Core.TimeTrackingCoreModule.ZmianyIWniosekTable)(Table.Module.TimeTrackingCore.ZmianyIWnioski)).WgWniosek).CreateSubTable(this);
                }
            }

            /// <summary>
            /// PodzelnikZatWew rows whose ZatrudnienieWewn column points at this row, read through
            /// the WgZatrudnienieWewn key of this module's own table.
            /// </summary>
            [ChildTable("PodzelnikZatWew", "dorbenor.timetracking.Model.PodzelnikZatWew", "ZatrudnienieWewn")]
            public SubTable<PodzelnikZatWew> PodzelnikZatWewn
            {
                get
                {
                    return (SubTable<PodzelnikZatWew>)((Key)(Table.Module.PodzelnikiZatWew.WgZatrudnienieWewn)).CreateSubTable(this);
                }
            }
            
            /// <summary>
            /// Typed view of the owning table; the cast relies on the row being held in a
            /// ZatrudnieniaWewn table.
            /// </summary>
            [Browsable(false)]
            public ZatrudnieniaWewn Table
            {
                get
                {
                    return (ZatrudnieniaWewn) base.Table;
                }
            }
            
            /// <summary>
            /// The module is reached through the table, so this property needs the row to belong to
            /// a table.
            /// </summary>
            [Browsable(false)]
            public TimeTrackingModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            
            /// <summary>
            /// Supplies ZatrudnieniaWewnTableInfo as the table metadata that the base row uses for
            /// this row type.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return ZatrudnieniaWewnTableInfo;
                }
            }
            
            /// <summary>
            /// Rights are computed by CalcObjectRight and then passed to the OnCalcObjectRight
            /// handler, which can change them by reference before they are returned; because the
            /// method is sealed, derived types adjust rights only through CalcObjectRight or the
            /// hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights accessRights = CalcObjectRight();
                ZatrudnienieWewnSchema.OnCalcObjectRight?.Invoke((ZatrudnienieWewn)this, ref accessRights);
                return accessRights;
            }
            
            /// <summary>
            /// Same pattern for rights inherited from parent rows: CalcParentsObjectRight gives the
            /// starting value and the schema handler can change it before it is returned.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights accessRights = CalcParentsObjectRight();
                ZatrudnienieWewnSchema.OnCalcParentsObjectRight?.Invoke((ZatrudnienieWewn)this, ref accessRights);
                return accessRights;
            }
            
            /// <summary>
            /// Rows are editable by default; the row becomes read-only only when an OnCalcReadOnly
            /// handler sets the flag to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool value = false;
                ZatrudnienieWewnSchema.OnCalcReadOnly?.Invoke((ZatrudnienieWewn)this, ref value);
                return value;
            }

            /// <summary>
            /// The base OnAdded runs first, then six required-field verifiers are queued (Data,
            /// Wnioskujacy, WFWorkflow, Pracownik, Wydzial, Uzasadnienie), and the schema OnAdded
            /// handler is invoked last.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                Session.Verifiers.Add(new PracownikRequiredVerifier(this));
                Session.Verifiers.Add(new WydzialRequiredVerifier(this));
                Session.Verifiers.Add(new UzasadnienieRequiredVerifier(this));
                ZatrudnienieWewnSchema.OnAdded?.Invoke((ZatrudnienieWewn)this);
            }
            
            /// <summary>
            /// Each lifecycle override below calls the base implementation first and only then the
            /// matching schema handler, so a handler runs after the base class has finished that
            /// step.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                ZatrudnienieWewnSchema.OnLoaded?.Invoke((ZatrudnienieWewn)this);
            }
            
            protected override void OnEditing()
            {
                base.OnEditing();
                ZatrudnienieWewnSchema.OnEditing?.Invoke((ZatrudnienieWewn)this);
            }
            
            protected override void OnDeleting()
            {
                base.OnDeleting();
                ZatrudnienieWewnSchema.OnDeleting?.Invoke((ZatrudnienieWewn)this);
            }
            
            protected override void OnDeleted()
            {
                base.OnDeleted();
                ZatrudnienieWewnSchema.OnDeleted?.Invoke((ZatrudnienieWewn)this);
            }
            
            protected override void OnRepacked()
            {
                base.OnRepacked();
                ZatrudnienieWewnSchema.OnRepacked?.Invoke((ZatrudnienieWewn)this);
            }
            
            /// <summary>
            /// Explicit IRowInvoker implementation: the callback runs once, on the row held in
            /// Numer rather than on this row itself.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(Numer);
            }

            /// <summary>
            /// The three private verifiers below are queued by OnAdded; each passes the column name
            /// to RequiredVerifier and reports the row invalid while that column is unset.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "Data")
                {
                }
                
                protected override bool IsValid()
                {
                    // Date.MinValue is treated as "no date", so any other date, however early or
                    // late, passes the check.
                    return ((ZatrudnienieWewnRow)base.Row).Data != Date.MinValue;
                }
            }
            
            private class WnioskujacyRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "Wnioskujacy")
                {
                }
                
                protected override bool IsValid()
                {
                    // Only the presence of a Wnioskujacy value is checked, not which row it refers
                    // to.
                    return ((ZatrudnienieWewnRow)base.Row).Wnioskujacy != null;
                }
            }
            
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "WFWorkflow")
                {
                }
                
                protected override bool IsValid()
                {
                    // The check passes as soon as any WFWorkflow value is set, whatever its state.
                    return ((ZatrudnienieWewnRow)base.Row).WFWorkflow != null;
                }
            }
        }
    }
}
