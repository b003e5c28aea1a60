/*
 * Works out, for one superior employee, which employees are subordinate to them and who their own
 * superiors are, and turns the subordinates into row conditions on employee Kod for filtering
 * views. An abstract base keeps the session, context, parent calculator and organisation structure
 * taken from a PodwladniKalkulatorEx, and lazily caches the subordinate and superior lists,
 * loading them through abstract methods. One subclass walks the Kierownik and KierownikWirtualny
 * employee features recursively; the other asks the organisation structure and the parent
 * calculator's employment filters. Both build PrzeliczFiltr by ORing a Kod equality per cached
 * subordinate, so the filter depends on which Podwladni list was loaded first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Kadry;

/*
    [LIB-60]
    Modyfikacje oryginalnego kalkulatora struktury,
    dostosowujące go do formatów Web.Business.Kadry.
*/

namespace dorbenor.timetracking.Struktura
{
  /*
      [LIB-60]
      Uwaga! Ta klasa jest kopią podstawowego kalkulatora struktur
      z wystrypowanymi inputami i outputami formatu SessionApi.
  */
  abstract class InnerKalkulatorPodwladniBaseEx
  {
    /// <summary>
    /// A single flag serves both the Podwladni and Przełożeni caches; whichever getter runs first
    /// after it is set clears it, so the other getter keeps its old list.
    /// </summary>
    protected bool MForceRefresh = false;

    protected PodwladniKalkulatorEx MKalkulatorParent;

    protected IEnumerable MNadrzędne;

    protected IEnumerable MPodrzędne;

    /// <summary>
    /// Cache behind Podwladni; the constructors that take a superior may fill it from the context,
    /// in which case no load happens until a refresh is forced.
    /// </summary>
    protected List<Podwladny> MPodwladni;

    protected View MPracownicy;

    protected List<Pracownik> MPrzełożeni;

    protected Pracownik MPrzełożony;

    protected Soneta.Business.Session MSession;

    protected Soneta.Business.Context MContext;

    /// <summary>
    /// Taken from the parent's StrukturaPodległości; it may be null, which
    /// StrukturaEx.FiltrPodległości checks before using it.
    /// </summary>
    protected StrukturaOrganizacyjna MStruktura;

    /// <summary>
    /// Read only by StrukturaEx.CollectCascadeEmployee: when true, people matching the parent's
    /// not-employed filter are accepted alongside those with a current etat or umowa.
    /// </summary>
    protected bool MUwzgledniajNiezatrudnionych = true;

    /// <summary>
    /// Set only by the Cechy constructors, to the superior's virtual manager, or to the superior
    /// itself when it has none.
    /// </summary>
    protected Pracownik MWirtualny;

    // funkcja publiczna
    public List<Podwladny> LoadPodwladni( bool tylkoBezpośredni )
    {
      return this.loadPodwladni( tylkoBezpośredni );
    }

    public List<Pracownik> LoadPrzełożeni()
    {
      return this.loadPrzełożeni();
    }

    public bool DostepDoStruktury { get; set; }

    internal PodwladniKalkulatorEx KalkulatorParent
    {
      get { return this.MKalkulatorParent; }
    }

    protected Soneta.Kadry.KadryModule GetModule()
    {
      return Soneta.Kadry.KadryModule.GetInstance( this.MSession );
    }

    public List<Podwladny> Podwladni
    {
      get
      {
        // A null list and a forced refresh both reload the full cascade (tylkoBezpośredni false);
        // a direct-only list is only got through LoadPodwladni, which bypasses the cache.
        if ( this.MPodwladni == null || this.MForceRefresh )
        {
          this.MForceRefresh = false;
          this.MPodwladni = this.loadPodwladni( false );
        }

        return this.MPodwladni;
      }
    }

    protected View Pracownicy
    {
      get
      {
        if ( this.MPracownicy == null )
          this.MPracownicy = this.GetModule().Pracownicy.CreateView(); // The view is on all Pracownik table.

        return this.MPracownicy;
      }
    }

    public List<Pracownik> Przełożeni
    {
      get
      {
        // When loadPrzełożeni returns null (Cechy with no Kierownik feature value), the field
        // stays null and every read repeats the load.
        if ( this.MPrzełożeni == null || this.MForceRefresh )
        {
          this.MForceRefresh = false;
          this.MPrzełożeni = this.loadPrzełożeni();
        }

        return this.MPrzełożeni;
      }
    }

    public Pracownik Przełożony
    {
      get { return this.MPrzełożony; }
    }

    internal bool UwzgledniajNiezatrudnionych
    {
      get { return this.MUwzgledniajNiezatrudnionych; }
      set { this.MUwzgledniajNiezatrudnionych = value; }
    }

    public Pracownik Wirtualny
    {
      get { return this.MWirtualny; }
    }

    protected InnerKalkulatorPodwladniBaseEx( PodwladniKalkulatorEx parent )
    {
      // Runs before the other constructors' bodies, which read MContext and call GetModule, which
      // needs MSession.
      this.MContext = parent.Context;
      this.MSession = parent.Session;
      this.MKalkulatorParent = parent;
      this.MStruktura = parent.StrukturaPodległości;
    }

    protected InnerKalkulatorPodwladniBaseEx( PodwladniKalkulatorEx parent, Pracownik przełożony )
      : this( parent )
    {
      this.MPrzełożony = przełożony;

      // A List<Podwladny> stored in the context under its own type is copied into the cache, so
      // Podwladni returns those entries instead of loading.
      if ( this.MContext != null && this.MContext.Contains( typeof( List<Podwladny> ) ) )
      {
        if ( this.MPodwladni == null )
          this.MPodwladni = new List<Podwladny>();

        this.MPodwladni.AddRange( (List<Podwladny>)this.MContext[typeof(List<Podwladny>)] );
      }

    }

    protected InnerKalkulatorPodwladniBaseEx( PodwladniKalkulatorEx parent, int przełożonyId )
      : this( parent )
    {
      // Looks the superior up by ID in this session's Kadry Pracownicy table.
      var pracownik = this.GetModule().Pracownicy[przełożonyId];

      this.MPrzełożony = pracownik;

      if ( this.MContext != null && this.MContext.Contains( typeof( List<Podwladny> ) ) )
      {
        if ( this.MPodwladni == null )
          this.MPodwladni = new List<Podwladny>();

        this.MPodwladni.AddRange( (List<Podwladny>)this.MContext[typeof(List<Podwladny>)] );
      }

    }

    #region collect cascade employees

    /// <summary>
    /// Utworzenie rekurencyjne podwladnych pracownika.
    /// </summary>
    /// <param name="podwladni">Kolekcja słownikowa, zawierająca wszystkie dotychczasowo zebrane podwładne.</param>
    /// <param name="prac">Kierownik do którego ma być utworzona lista podwładnych.</param>
    /// <param name="bezpośredni">Parametr określający czs rekurencji</param>
    protected abstract void CollectCascadeEmployee( HybridDictionary podwladni, Pracownik prac, bool bezpośredni );

    #endregion
    #region FiltrPodległości(...)

    /// <summary>
    /// Zwraca filtr na ewidencję uwzględniający podległość wg. schematu:
    /// Jeśli jest kierownikiem:
    /// - pracownik
    /// - bez podległych:
    ///   a) kierownik
    ///   b) podwładni
    /// Jeśli JEST kierownikiem:
    /// - kierownik
    /// - podwładni
    /// </summary>
    /// <param name="uzwględnijPrzełożonego">Czy uzględnić tego kim jest przełożony definiowany w konstruktorze (na liście organizatorów dla kalendarza).</param>
    /// <returns></returns>
    public abstract RowCondition FiltrPodległości( bool uzwględnijPrzełożonego );

    public abstract RowCondition FiltrPodległości( bool uzwględnijPrzełożonego, bool bezposredni );

    #endregion
    #region load... protected

    protected abstract List<Podwladny> loadPodwladni( bool tylkoBezpośredni );

    protected abstract List<Pracownik> loadPrzełożeni();

    #endregion

    public abstract RowCondition PrzeliczFiltr( bool uwzględnijPrzełożonego );

    #region public properties

    public abstract bool JestKierownikiem { get; }

    public abstract Pracownik Kierownik { get; }

    #endregion
  }

  /// <summary>
  /// Kalkulator podwładnych wg. cech pracownika w programie.
  /// </summary>
  class InnerKalkulatorPodwladniCechy : InnerKalkulatorPodwladniBaseEx
  {
    #region collect cascadeEmployee

    /// <summary>
    /// Utworzenie rekurencyjne podwladnych pracownika.
    /// </summary>
    /// <param name="podwladni">Kolekcja słownikowa, zawierająca wszystkie dotychczasowo zebrane podwładne.</param>
    /// <param name="prac">Kierownik do którego ma być utworzona lista podwładnych.</param>
    /// <param name="bezpośredni">Parametr określający czs rekurencji</param>
    protected override void CollectCascadeEmployee( HybridDictionary podwladni, Pracownik prac, bool bezpośredni )
    {
      // Any exception during the lookup or the recursion is swallowed, so this level stops and the
      // entries already added stay in the dictionary.
      try
      {
        // Children are matched against prac's virtual manager, not prac itself, so when prac has a
        // KierownikWirtualny feature its subordinates are those pointing to that employee.
        var kierownik = this.getKierownikWirtualny( prac );

        var tmp = this.Pracownicy.Clone( MSession );

        // The clone keeps the all-employees view and narrows it to rows whose Kierownik feature is
        // this manager.
        tmp.Condition &= new FieldCondition.Equal( "Features.Kierownik", kierownik );

        // Each employee appears only once in the dictionary, keyed by Guid. Recursion follows
        // only children not collected before, so a loop in the Kierownik feature chain ends.
        foreach ( Pracownik child in tmp )
        {
          // The superior and its virtual manager are never listed as subordinates, even when the
          // feature chain leads back to them.
          if ( child == this.Przełożony || child == this.Wirtualny )
            continue;

          var podwladny = new Podwladny( child );

          if ( podwladni.Contains( child.Guid ) )
            continue;

          podwladni.Add( child.Guid, podwladny );

          // With bezpośredni false each new child becomes the next manager; e.g. A manages B and B
          // manages C gives B and C, while true adds only B.
          if ( !bezpośredni )
            this.CollectCascadeEmployee( podwladni, child, false );
        }
      }
      catch
      {
        // ignored
      }
    }

    #endregion
    #region FiltrPodległości(...)

    /// <summary>
    /// Zwraca filtr na ewidencję uwzględniający podległość wg. schematu:
    /// Jeśli jest kierownikiem:
    /// - pracownik
    /// - bez podległych:
    ///   a) kierownik
    ///   b) podwładni
    /// Jeśli JEST kierownikiem:
    /// - kierownik
    /// - podwładni
    /// </summary>
    /// <param name="uzwględnijPrzełożonego">Czy uzględnić tego kim jest przełożony definiowany w konstruktorze (na liście organizatorów dla kalendarza).</param>
    /// <returns></returns>
    public override RowCondition FiltrPodległości( bool uzwględnijPrzełożonego )
    {
      return this.PrzeliczFiltr( uzwględnijPrzełożonego );
    }

    /// <summary>
    /// Both overloads ignore the bezposredni flag and return the same result as PrzeliczFiltr.
    /// </summary>
    public override RowCondition FiltrPodległości( bool uzwględnijPrzełożonego, bool bezposredni )
    {
      return this.PrzeliczFiltr( uzwględnijPrzełożonego );
    }

    #endregion
    #region helper protected

    protected Pracownik getKierownikWirtualny( Pracownik przełożony )
    {
      // Returns the input unchanged unless it has a non-null KierownikWirtualny feature; a null
      // input gives null.
      var returnValue = przełożony;

      if ( przełożony != null &&
           przełożony.Features.Definitions.Contains( "KierownikWirtualny" ) &&
           przełożony.Features["KierownikWirtualny"] != null )
        returnValue = (Pracownik)przełożony.Features["KierownikWirtualny"];

      return returnValue;
    }

    protected Pracownik getKierownikWirtualny( int przełożonyId )
    {
      var przełożony = Soneta.Kadry.KadryModule.GetInstance( this.MSession ).Pracownicy[przełożonyId];

      return this.getKierownikWirtualny( przełożony );
    }

    #endregion
    #region load...(...) protected

    protected override List<Podwladny> loadPodwladni( bool tylkoBezpośredni )
    {
      var result = new List<Podwladny>();

      // The dictionary starts with the superior, so it is part of the result and the cascade
      // cannot add it again.
      var hd = new HybridDictionary { { this.Przełożony.Guid, new Podwladny( this.Przełożony ) } };

      // Without JestKierownikiem the result is an empty list, not even holding the superior.
      if ( this.JestKierownikiem )
      {
        // Example: tylkoBezpośredni false and PodwladniNizszegoPoziomu true give bezpośredni
        // false, a full recursive walk; any other combination limits it to one level.
        var bezpośredni = tylkoBezpośredni || !this.Przełożony.Net.PodwladniNizszegoPoziomu;
        this.CollectCascadeEmployee( hd, this.Wirtualny, bezpośredni );

        result.AddRange( hd.Values.Cast<Podwladny>() );
        // The sort fixes the order, whatever order the dictionary enumerates its values in.
        result.Sort( Podwladny.ComparePodwladny );
      }

      return result;
    }

    protected override List<Pracownik> loadPrzełożeni()
    {
      var kierownik = this.Kierownik;

      // Returns null, not an empty list, when the superior has no Kierownik feature value.
      if ( kierownik == null )
        return null;

      var result = new List<Pracownik>();

      // Unless the manager is marked as a virtual manager, through both feature definitions and a
      // true JestKierownikiemWirtualnym flag, it is the only superior.
      if ( !kierownik.Features.Definitions.Contains( "KierownikWirtualny" ) ||
           !kierownik.Features.Definitions.Contains( "JestKierownikiemWirtualnym" ) ||
           !kierownik.Features.GetBool( "JestKierownikiemWirtualnym" ) )
      {
        result.Add( kierownik );
        return result;
      }

      var tmp = this.Pracownicy.Clone( MSession );
      // For a virtual manager, the superiors are the employees whose KierownikWirtualny feature
      // points to it; the virtual manager itself is not added.
      tmp.Condition &= new FieldCondition.Equal( "Features.KierownikWirtualny", kierownik );

      result.AddRange( tmp.Cast<Pracownik>() );

      return result;
    }

    #endregion
    #region konstruktory

    public InnerKalkulatorPodwladniCechy( PodwladniKalkulatorEx kalkulator, Pracownik przełożony )
      : base( kalkulator, przełożony )
    {
      // The base constructor has already set MPrzełożony, so the virtual manager can be resolved
      // from it here.
      this.MWirtualny = this.getKierownikWirtualny( this.Przełożony );
    }

    public InnerKalkulatorPodwladniCechy( PodwladniKalkulatorEx kalkulator, int przełożonyId )
      : base( kalkulator, przełożonyId )
    {
      this.MWirtualny = this.getKierownikWirtualny( this.Przełożony );
    }

    #endregion

    public override RowCondition PrzeliczFiltr( bool uwzględnijPrzełożonego )
    {
      var res = RowCondition.Empty;

      if ( uwzględnijPrzełożonego )
        res |= new FieldCondition.Equal( "Kod", this.Przełożony.Kod );

      var wszyscypodwładni = StringHelper.Str_WszyscyPodwladni;

      // Reading Podwladni may trigger the full cascade load; entries named Str_WszyscyPodwladni,
      // the superior and its virtual manager are skipped, each other entry adds an OR'd Kod
      // equality.
      foreach ( var pod in this.Podwladni )
        if ( pod.Nazwa != wszyscypodwładni && pod.Pracownik != this.Przełożony && pod.Pracownik != this.Wirtualny )
          res |= new FieldCondition.Equal( "Kod", pod.Kod );

      if ( res != RowCondition.Empty )
        return res;

      // When nothing was added, a condition on an empty Kod is returned instead of
      // RowCondition.Empty.
      return new FieldCondition.Equal( "Kod", "" );
    }

    #region public properties

    public override bool JestKierownikiem
    {
      get
      {
        // The feature must be defined on the virtual manager, which is the superior itself when no
        // virtual manager is set, and its value must be true.
        return this.Wirtualny.Features.Definitions.Contains( "JestKierownikiem" ) &&
               (bool)this.Wirtualny.Features["JestKierownikiem"];
      }
    }


    public override Pracownik Kierownik
    {
      get
      {
        // A missing definition or a value that is not a Pracownik gives null.
        if ( this.Przełożony.Features.Definitions.Contains( StringHelper.Str_Kierownik ) )
          return this.Przełożony.Features[StringHelper.Str_Kierownik] as Pracownik;

        return null;
      }
    }

    #endregion
  }

  /// <summary>
  /// Kalkulator podwładnych wg. struktury.
  /// </summary>
  class InnerKalkulatorPodwladniStrukturaEx : InnerKalkulatorPodwladniBaseEx
  {
    /// <summary>
    /// Cache for Kierownik; it stays null when no superior linked to this structure is found.
    /// </summary>
    private Pracownik _mKierownik;

    /// <summary>
    /// Utworzenie rekurencyjne podwladnych pracownika.
    /// </summary>
    /// <param name="podwladni">Kolekcja słownikowa, zawierająca wszystkie dotychczasowo zebrane podwładne.</param>
    /// <param name="prac">Kierownik do którego ma być utworzona lista podwładnych.</param>
    /// <param name="bezpośredni">Parametr określający czs rekurencji</param>
    protected override void CollectCascadeEmployee( HybridDictionary podwladni, Pracownik prac, bool bezpośredni )
    {
      var filtrPracownik = RowCondition.Empty;

      // Employment is checked for a one-day range, today only.
      var od = new FromTo( Date.Today, Date.Today );

      var tmp = this.GetModule().Pracownicy.WgNazwiska.CreateView();
      tmp.Condition &= new FieldCondition.Equal( "Typ", TypPracownika.Pracownik );
      var filtrEtatu = this.MKalkulatorParent.FiltrEtatu( od, null );
      var filtrUmowy = this.MKalkulatorParent.FiltrUmowy( od, null );
      // Subordination comes from the parent calculator with the superior included, so the
      // superior's own row can also match; its bezpośredni flag decides the depth in a single
      // query.
      var filtrPodległości = this.MKalkulatorParent.FiltrPodległości( true, bezpośredni );

      // An empty condition is not ANDed, leaving the view unrestricted by subordination.
      if ( filtrPodległości != RowCondition.Empty )
        filtrPracownik &= filtrPodległości;

      if ( this.UwzgledniajNiezatrudnionych )
      {
        var filtrNiezatrudnionych = this.MKalkulatorParent.FiltrNiezatrudnionych( od );
        // Example: with UwzgledniajNiezatrudnionych true, a person with neither etat nor umowa
        // today still matches if the parent's not-employed filter accepts them.
        filtrPracownik &= filtrEtatu | filtrUmowy | filtrNiezatrudnionych;
      }
      else
        filtrPracownik &= filtrEtatu | filtrUmowy;

      tmp.Condition &= filtrPracownik;

      foreach ( Pracownik child in tmp )
      {
        var podwladny = new Podwladny( child );

        // Rows already in the dictionary, such as the superior seeded by loadPodwladni, keep their
        // first entry.
        if ( !podwladni.Contains( child.Guid ) )
          podwladni.Add( child.Guid, podwladny );
      }
    }

    #region FiltrPodległości(...)

    /// <summary>
    /// Zwraca filtr na ewidencję uwzględniający podległość wg. schematu:
    /// Jeśli jest kierownikiem:
    /// - pracownik
    /// - bez podległych:
    ///   a) kierownik
    ///   b) podwładni
    /// Jeśli JEST kierownikiem:
    /// - kierownik
    /// - podwładni
    /// </summary>
    /// <param name="uzwględnijPrzełożonego">Czy uzględnić tego kim jest przełożony definiowany w konstruktorze (na liście organizatorów dla kalendarza).</param>
    /// <returns></returns>
    public override RowCondition FiltrPodległości( bool uzwględnijPrzełożonego )
    {
      // uwzględniaj bezpośrednich przy wybranej opcji bez podległych
      var bezpośredni = !this.Przełożony.Net.PodwladniNizszegoPoziomu;

      return this.FiltrPodległości( uzwględnijPrzełożonego, bezpośredni );
    }

    public override RowCondition FiltrPodległości( bool uwzględnijPrzełożonego, bool bezposredni )
    {
      var result = RowCondition.Empty;

      var equal = new FieldCondition.Equal( "Kod", this.Przełożony.Kod );

      if ( this.MStruktura != null )
      {
        var warunek = RowCondition.Empty;

        // The structure calculator's filter named Podrzędne for the superior decides which
        // sub-nodes count.
        var filter = this.MStruktura.GetCalculator().GetFilterByName( this.Przełożony, "Podrzędne" );

        // Sub-nodes are taken at Date.MaxValue - 1, direct ones only when bezposredni is true; the
        // Set drops duplicates and its keys become the IN list.
        var hidzie = new Set<ElementStrukturyOrganizacyjnej>(
          this.MStruktura.PodrzędneWęzły(
            Date.MaxValue - 1, this.Przełożony, bezposredni,
            StrukturaOrganizacyjna.DopasowanieToFunc( filter ) ) );

        var jest = hidzie.Keys.ToList();

        if ( jest.Count > 0 )
        {
          var lista = jest.ToArray();
          warunek = warunek & new FieldCondition.In( "Element", lista );

          // Matches employees having a structure link (PowiazaniaStrOrg via Zrodlo) whose Element
          // is one of the collected nodes.
          result = result & new RowCondition.Exists( "PowiazaniaStrOrg", "Zrodlo", warunek );
        }
      }

      // With no nodes and the superior not wanted, an ID equal to -1 condition is returned rather
      // than Empty, which CollectCascadeEmployee would not apply.
      if ( !uwzględnijPrzełożonego && result == RowCondition.Empty )
        return new FieldCondition.Equal( "ID", -1 );

      // Example: two nodes found and uwzględnijPrzełożonego true give Exists(...) OR Kod equal to
      // the superior's Kod; no nodes give the Kod equality alone.
      if ( uwzględnijPrzełożonego )
      {
        if ( result == RowCondition.Empty )
          result = result & equal;
        else
          result = result | equal;
      }

      return result;
    }

    #endregion
    #region load...(...) protected

    protected override List<Podwladny> loadPodwladni( bool tylkoBezpośredni )
    {
      var result = new List<Podwladny>();

      var hd = new HybridDictionary { { this.Przełożony.Guid, new Podwladny( this.Przełożony ) } };

      // Unlike the Cechy variant, DostepDoStruktury alone also allows loading, and the cascade
      // starts from the superior itself.
      if ( this.JestKierownikiem || this.DostepDoStruktury )
      {
        var bezpośredni = tylkoBezpośredni || !this.Przełożony.Net.PodwladniNizszegoPoziomu;
        this.CollectCascadeEmployee( hd, this.Przełożony, bezpośredni );

        result.AddRange( hd.Values.Cast<Podwladny>() );
        result.Sort( Podwladny.ComparePodwladny );
      }

      return result;
    }

    protected override List<Pracownik> loadPrzełożeni()
    {
      var result = new List<Pracownik>();

      // Superiors come from the structure as of now; one is dropped only when its last record's
      // etat department exists and is blocked, and a null anywhere along that chain keeps it.
      foreach ( Pracownik pr in this.MStruktura.Nadrzędne( Date.Now, this.Przełożony, typeof( Pracownik ), true, null ) )
        if ( pr != null &&
             ( pr.Last == null || pr.Last.Etat == null || pr.Last.Etat.Wydzial == null ||
               !pr.Last.Etat.Wydzial.Blokada ) )
          result.Add( pr );

      return result;
    }

    #endregion
    #region konstruktory

    public InnerKalkulatorPodwladniStrukturaEx( PodwladniKalkulatorEx parent, Pracownik przełożony )
      : base( parent, przełożony )
    {
    }

    public InnerKalkulatorPodwladniStrukturaEx( PodwladniKalkulatorEx parent, int przełożonyId )
      : base( parent, przełożonyId )
    {
    }

    #endregion

    public override RowCondition PrzeliczFiltr( bool uwzględnijPrzełożonego )
    {
      var res = RowCondition.Empty;

      if ( uwzględnijPrzełożonego )
        res |= new FieldCondition.Equal( "Kod", this.Przełożony.Kod );

      string wszyscyPodwladni = StringHelper.Str_WszyscyPodwladni;

      foreach ( var pod in this.Podwladni )
        if ( pod.Nazwa != wszyscyPodwladni && pod.Pracownik != this.Przełożony )
          res |= new FieldCondition.Equal( "Kod", pod.Kod );

      if ( res != RowCondition.Empty )
        return res;

      return new FieldCondition.Equal( "Kod", "" );
    }

    #region public properties

    public override bool JestKierownikiem
    {
      get
      {
        // Without a session, a login or an operating web user there is no manager.
        if ( this.MSession == null || this.MSession.Login == null ||
             this.MSession.Login.WebUserOperatingInstance == null )
          return false;

        // Needs both a positive PKN licence count on the login and the PKN licence on the web
        // user.
        var moze = this.MSession.Login.LicencjeNet[Soneta.Business.Licence.LicencjaProgramu.PKN] > 0 &&
                   this.MSession.Login.WebUserOperatingInstance.HasLicence(
                     Soneta.Business.Licence.LicencjaProgramu.PKN );

        return moze;
      }
    }


    public override Pracownik Kierownik
    {
      get
      {
        // Only a found manager is cached; when none is found the scan repeats on every read.
        if ( this._mKierownik == null )
        {
          var dict = new Dictionary<int, Pracownik>();
          var listint = new List<int>();

          // For each Pracownik among the superiors, the ID of its first structure link belonging
          // to this structure is recorded against it.
          foreach ( IŹródłoPowiązaniaStrukturyOrganizacyjnej item in this.Nadrzędne )
            if ( item != null )
            {
              var row = item as Pracownik;
              if ( row != null )
                foreach ( PowiązanieStrukturyOrganizacyjnej wiep in row.PowiązaniaStrOrg )
                  if ( wiep.Element.Struktura == this.MStruktura )
                  {
                    listint.Add( wiep.ID );
                    dict.Add( wiep.ID, row );
                    break;
                  }
            }

          if ( listint.Count > 0 )
          {
            // The superior whose link has the smallest ID wins; e.g. link 42 for A and 17 for B
            // pick B.
            listint.Sort();
            this._mKierownik = dict[listint[0]];
          }
        }

        return this._mKierownik;
      }
    }

    #endregion
    #region protected properties

    protected IEnumerable Nadrzędne
    {
      get
      {
        // Cached on first read, so later reads keep the structure's answer for the moment of that
        // first call.
        return this.MNadrzędne ??
               (
                 this.MNadrzędne = this.MStruktura.Nadrzędne( Date.Now, this.Przełożony, typeof( Pracownik ), true,
                   null )
               );
      }
    }

    protected IEnumerable Podrzędne
    {
      get
      {
        // The range is built on every read but only used on the first, when the result is cached.
        var tmp = new FromTo( Date.Now, Date.Now );

        return this.MPodrzędne ??
               (
                 this.MPodrzędne = this.MStruktura.Podrzędne( tmp, this.Przełożony, typeof( Pracownik ), false, null )
               );
      }
    }

    #endregion
  }
}
