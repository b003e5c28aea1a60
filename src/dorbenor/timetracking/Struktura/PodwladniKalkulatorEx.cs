/*
 * Answers questions about an employee's subordinates and builds row conditions for filtering
 * employees. Public constructors store the session and optional context, then choose an inner
 * calculator from the Kadry configuration. They use InnerKalkulatorPodwladniCechy when no
 * subordination structure is configured there, otherwise InnerKalkulatorPodwladniStrukturaEx. Most
 * members forward to that calculator. The employment, contract and non-employment filters are
 * built here from a period and an optional department, which is expanded to include its
 * non-blocked subdepartments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Kadry;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Struktura
{
    public class PodwladniKalkulatorEx
    {
        /// <summary>
        /// The inner calculator that the subordinate properties and filters forward to; only the
        /// public constructors assign it.
        /// </summary>
        private readonly InnerKalkulatorPodwladniBaseEx _mCalculator;
        protected Context MContext;
        protected Session MSession;

        private PodwladniKalkulatorEx()
        {
            ForceRefresh = false;
        }

        protected PodwladniKalkulatorEx(Context context, StrukturaOrganizacyjna struktura)
        {
            this.MContext = context;
            // The session comes from the context; Module depends on it, so it must be set before
            // the public constructors read the configuration.
            this.MSession = context.Session;
            this.StrukturaPodległości = struktura;
        }

        protected PodwladniKalkulatorEx(Session session, StrukturaOrganizacyjna struktura)
        {
            // This path leaves MContext unset, so Context is null for calculators built from a
            // session.
            this.MSession = session;
            this.StrukturaPodległości = struktura;
        }

        public PodwladniKalkulatorEx(Context context, StrukturaOrganizacyjna struktura, Pracownik przełożony) : this(context, struktura)
        {
            this.StrukturaPodległości = struktura;
            // The choice depends on the Kadry configuration read through Module, not on the
            // struktura argument.
            if (this.Module.Config.KadryNET.Ogólne.StrukturaPodległości == null)
                this._mCalculator = new InnerKalkulatorPodwladniCechy(this, przełożony);
            else
                this._mCalculator = new InnerKalkulatorPodwladniStrukturaEx(this, przełożony);
        }

        public PodwladniKalkulatorEx(Context context, StrukturaOrganizacyjna struktura, int przełożonyId) : this(context, struktura)
        {
            this.StrukturaPodległości = struktura;
            if (this.Module.Config.KadryNET.Ogólne.StrukturaPodległości == null)
                this._mCalculator = new InnerKalkulatorPodwladniCechy(this, przełożonyId);
            else
                this._mCalculator = new InnerKalkulatorPodwladniStrukturaEx(this, przełożonyId);
        }

        public PodwladniKalkulatorEx(Session session, StrukturaOrganizacyjna struktura, Pracownik przełożony) : this(session, struktura)
        {
            this.StrukturaPodległości = struktura;
            if (this.Module.Config.KadryNET.Ogólne.StrukturaPodległości == null)
                this._mCalculator = new InnerKalkulatorPodwladniCechy(this, przełożony);
            else
                this._mCalculator = new InnerKalkulatorPodwladniStrukturaEx(this, przełożony);
        }

        public PodwladniKalkulatorEx(Session session, StrukturaOrganizacyjna struktura, int przełożonyId) : this(session, struktura)
        {
            this.StrukturaPodległości = struktura;
            if (this.Module.Config.KadryNET.Ogólne.StrukturaPodległości == null)
                this._mCalculator = new InnerKalkulatorPodwladniCechy(this, przełożonyId);
            else
                this._mCalculator = new InnerKalkulatorPodwladniStrukturaEx(this, przełożonyId);
        }

        public RowCondition FiltrEtatu(FromTo okres, Wydzial? wydzial)
        {
            // Starts from Empty and ANDs conditions on PracHistorie rows. The record's Aktualnosc
            // and its Etat.Okres must both intersect the period, and the Etat department must not
            // be blocked.
            var condition = RowCondition.Empty & RowCondition.IsIntersected("Aktualnosc", okres) &
                            RowCondition.IsIntersected("Etat.Okres", okres) &
                            (RowCondition)new FieldCondition.NotEqual("Etat.Wydzial.Blokada", true);
            if (wydzial != null)
            {
                // Narrows the match to the given department and its non-blocked subdepartments, as
                // listed by PrzeliczWydzialy.
                var wydzialy = this.PrzeliczWydzialy(wydzial);
                condition &= (RowCondition)new FieldCondition.In("Etat.Wydzial", wydzialy);
            }

            // Matches employees that have at least one PracHistorie row, linked through Pracownik,
            // satisfying the condition.
            return new RowCondition.Exists("PracHistorie", "Pracownik", condition);
        }

        public RowCondition FiltrNiezatrudnionych(FromTo okres)
        {
            var condition = RowCondition.Empty & RowCondition.IsIntersected("Aktualnosc", okres) &
                            RowCondition.IsIntersected("Etat.Okres", okres);
            // Negates an Exists, keeping employees with no history record whose Aktualnosc and
            // Etat.Okres both intersect the period. The blocked-department test from FiltrEtatu is
            // not part of this condition.
            return !(RowCondition)new RowCondition.Exists("PracHistorie", "Pracownik", condition);
        }

        public RowCondition FiltrPodległości(bool uzwględnijPrzełożonego)
        {
            return this._mCalculator.FiltrPodległości(uzwględnijPrzełożonego);
        }

        public RowCondition FiltrPodległości(bool uzwględnijPrzełożonego, bool bezposredni)
        {
            return this._mCalculator.FiltrPodległości(uzwględnijPrzełożonego, bezposredni);
        }

        public RowCondition FiltrUmowy(FromTo okres, Wydzial? wydzial)
        {
            // Same shape as FiltrEtatu, but over Umowy rows using the contract's own Okres and
            // Wydzial fields.
            var condition = RowCondition.Empty & RowCondition.IsIntersected("Okres", okres) &
                            (RowCondition)new FieldCondition.NotEqual("Wydzial.Blokada", true);
            if (wydzial != null)
            {
                var wydzialy = this.PrzeliczWydzialy(wydzial);
                condition &= (RowCondition)new FieldCondition.In("Wydzial", wydzialy);
            }

            return new RowCondition.Exists("Umowy", "Pracownik", condition);
        }

        public List<Podwladny> LoadPodwladni(bool tylkoBezpośredni)
        {
            return this._mCalculator.LoadPodwladni(tylkoBezpośredni);
        }

        public RowCondition PrzeliczFiltr()
        {
            // Passes false for uwzględnijPrzełożonego.
            return this._mCalculator.PrzeliczFiltr(false);
        }

        public RowCondition PrzeliczFiltr(bool uwzględnijPrzełożonego)
        {
            return this._mCalculator.PrzeliczFiltr(uwzględnijPrzełożonego);
        }

        public object[] PrzeliczWydzialy(Wydzial wydzial)
        {
            // The given department is always first and is kept even when blocked. Entries from
            // WszystkiePodwydziały are added only when not blocked. For example, A with
            // subdepartments B (blocked) and C gives [A, C].
            var source = new List<object>() { wydzial };
            source.AddRange(wydzial.WszystkiePodwydziały.Cast<Wydzial>().Where<Wydzial>(w => !w.Blokada));
            return source.ToArray();
        }

        internal Context Context => this.MContext;

        public bool DostepDoStruktury
        {
            get => this._mCalculator.DostepDoStruktury;
            set => this._mCalculator.DostepDoStruktury = value;
        }

        /// <summary>
        /// Only stored here; no member of this class reads it.
        /// </summary>
        public bool ForceRefresh { get; set; }

        public bool JestKierownikiem => this._mCalculator.JestKierownikiem;

        public Pracownik Kierownik => this._mCalculator.Kierownik;

        /// <summary>
        /// Resolved from MSession on every access, so it works for calculators built from a context
        /// and from a session.
        /// </summary>
        protected KadryModule Module => KadryModule.GetInstance(this.MSession);

        public List<Podwladny> Podwladni => this._mCalculator.Podwladni;

        public List<Pracownik> Przełożeni => this._mCalculator.Przełożeni;

        public Pracownik Przełożony => this._mCalculator.Przełożony;

        internal Session Session => this.MSession;

        public bool UwzgledniajNiezatrudnionych
        {
            get => this._mCalculator.UwzgledniajNiezatrudnionych;
            set => this._mCalculator.UwzgledniajNiezatrudnionych = value;
        }

        public Pracownik Wirtualny => this._mCalculator.Wirtualny;
        public StrukturaOrganizacyjna StrukturaPodległości { get; set; }
    }
}
