/*
 * Adds a table action that cancels an accepted leave request (WniosekUrlopowy) by returning it to
 * the Nowy state, optionally deleting its absence and recalculating the work day. Params is built
 * from the context and inspects the request to decide which options can be edited. The framework
 * passes the user's choices to the worker through the Pars setter, which must run before Przywróć.
 * The public Przywróć checks the request's state and its links to time-tracking absence records,
 * then runs the private overload inside one transaction that is committed only at the end.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Tools;
using Soneta.Types;
using System.ComponentModel;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.AnulujPiaplWniosekUrlopowyWorker), typeof(Soneta.Kadry.WniosekUrlopowy))]

namespace dorbenor.timetracking.Workers
{

    public class AnulujPiaplWniosekUrlopowyWorker
    {
        private WniosekUrlopowy _wniosek;
        private bool _skasujNieobecność;
        private bool _przeliczDzieńPracy;

        /// <summary>
        /// Returns false for a null request or a rejected one. Every other state returns true,
        /// including Nowy, and Przywróć then refuses any request that is not Zaakceptowany.
        /// </summary>
        public static bool IsEnabledPrzywróć(WniosekUrlopowy wniosek)
        {
            if (wniosek != null)
            {
                return wniosek.Stan != StanWnioskuUrlopowego.Odrzucony;
            }
            return false;
        }

        [Action("Anuluj wniosek o urlop", Mode = ActionMode.OnlyTable | ActionMode.ConfirmFinish)]
        public void Przywróć()
        {
            if (this._wniosek.Stan != StanWnioskuUrlopowego.Zaakceptowany)
            {
                throw new BusException(string.Format(CoreTools.Translate("Nie można anulować wniosku urlopowego o stanie innym niż {0}."), Soneta.Types.CaptionAttribute.EnumToString(StanWnioskuUrlopowego.Zaakceptowany)));
            }
            // Refuses a request that has any entries in the time-tracking module's
            // WgWnisekNieobecnosc index, so only requests with no such entries can be cancelled
            // here.
            if (dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(this._wniosek).RejNieob.WgWnisekNieobecnosc[this._wniosek].Count > 0)
            {
                throw new BusException(string.Format(CoreTools.Translate("Nie można anulować wniosku urlopowego złożonego procesem TimeTracking DorbeNor.")));
            }
            // Logout(true) opens an editable transaction. If either overload throws before Commit,
            // the using block disposes the transaction and nothing is committed.
            using (ITransaction iTransaction = this._wniosek.Session.Logout(true))
            {
                Przywróć(this._skasujNieobecność, this._przeliczDzieńPracy);
                iTransaction.Commit();
            }
        }

        /// <summary>
        /// Absence deletion and work-day recalculation run only while the request is still
        /// Zaakceptowany. The state reset at the end runs in every case, so a request in any other
        /// state is simply set to Nowy with its decision date cleared.
        /// </summary>
        private void Przywróć(bool skasujNieobecność, bool przeliczDzieńPracy)
        {
            if (this._wniosek.Stan == StanWnioskuUrlopowego.Zaakceptowany)
            {
                if (skasujNieobecność)
                {
                    foreach (NieobecnośćIdx item in this._wniosek.Nieobecności)
                    {
                        // Deletes only absences with the same definition as the request that are
                        // not marked Korygowana. All other absences linked to the request are
                        // kept.
                        if (item.Definicja == this._wniosek.Definicja && !item.Nieobecnosc.Korygowana)
                        {
                            item.Nieobecnosc.Delete();
                        }
                    }
                }
                if (przeliczDzieńPracy)
                {
                    // Only Okres.From is passed, so the recalculation covers the first day of the
                    // request's period.
                    KalendarzTools.PrzeliczDzieńPracy(this._wniosek.Pracownik, this._wniosek.Okres.From);
                }
            }
            // Runs after the deletions, leaving the request in Nowy with an empty DataDecyzji.
            this._wniosek.Stan = StanWnioskuUrlopowego.Nowy;
            this._wniosek.DataDecyzji = Date.Empty;
        }

        /// <summary>
        /// Write-only property filled from the context. It copies the request and both option flags
        /// into fields that the public Przywróć reads.
        /// </summary>
        [Context]
        public Params Pars
        {
            set
            {
                this._wniosek = value.Wniosek;
                this._skasujNieobecność = value.SkasujNieobecność;
                this._przeliczDzieńPracy = value.PrzeliczDzieńPracy;
            }
        }

        /// <summary>
        /// Dialog parameters for the action. The two private compatibility flags are set only in
        /// SetWniosek and drive the IsReadOnly methods.
        /// </summary>
        public class Params : ContextBase
        {
            private bool _kompatybilnaNieobecność;
            private bool _skasujNieobecność;
            private bool _kompatybilnyDzienPracy;
            private bool _przeliczDzieńPracy;

            public Params(Context ctx)
                : base(ctx)
            {
                if (base.Context.Contains(typeof(WniosekUrlopowy)))
                {
                    SetWniosek((WniosekUrlopowy)base.Context[typeof(WniosekUrlopowy)]);
                }
            }

            /// <summary>
            /// Returns true (read-only) unless SetWniosek found a work-day record for the request's
            /// first day.
            /// </summary>
            public bool IsReadOnlySkasujDzieńPracy()
            {
                return !this._kompatybilnyDzienPracy;
            }

            /// <summary>
            /// Returns true (read-only) unless SetWniosek found a matching first absence.
            /// </summary>
            public bool IsReadOnlySkasujNieobecność()
            {
                return !this._kompatybilnaNieobecność;
            }

            /// <summary>
            /// Only the first row of Nieobecności is examined. The deletion option becomes usable
            /// when that absence has the same period and definition as the request, is not
            /// Korygowana and has a Pracownik as its source. An empty collection leaves the flag
            /// false. Both flags are only ever set to true here.
            /// </summary>
            public void SetWniosek(WniosekUrlopowy wniosek)
            {
                Wniosek = wniosek;
                using (IEnumerator<Row> enumerator = wniosek.Nieobecności.GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        NieobecnośćIdx nieobecnośćIdx = (NieobecnośćIdx)enumerator.Current;
                        if (nieobecnośćIdx != null && nieobecnośćIdx.Okres == wniosek.Okres && nieobecnośćIdx.Definicja == wniosek.Definicja && !nieobecnośćIdx.Nieobecnosc.Korygowana && nieobecnośćIdx.Nieobecnosc.Zrodlo is Soneta.Kadry.Pracownik)
                        {
                            _kompatybilnaNieobecność = true;
                        }
                    }
                }
                // The work-day option is checked only when the request's Norma is neither Zero nor
                // Empty. With a norm present, it is usable when the employee has a DniPracy entry
                // on Okres.From.
                if (this.Wniosek.Norma != Soneta.Types.Time.Zero && this.Wniosek.Norma != Soneta.Types.Time.Empty)
                {
                    this._kompatybilnyDzienPracy = this.Wniosek.Pracownik.DniPracy[this.Wniosek.Okres.From] != null;
                }
            }

            [Browsable(false)]
            public WniosekUrlopowy Wniosek
            {
                get;
                private set;
            }

            [Priority(10), Translate]
            public bool SkasujNieobecność
            {
                get
                {
                    return this._skasujNieobecność;
                }
                set
                {
                    this._skasujNieobecność = value;
                    // OnChanged notifies the context that the option changed.
                    this.OnChanged(EventArgs.Empty);
                }
            }

            [Priority(20), Translate]
            public bool PrzeliczDzieńPracy
            {
                get
                {
                    return this._przeliczDzieńPracy;
                }
                set
                {
                    this._przeliczDzieńPracy = value;
                    this.OnChanged(EventArgs.Empty);
                }
            }
        }
    }
} 
