/*
 * Denies a change of Dzien on a request whose zones have already been swapped. It collects the
 * WniosekStrefa records of a RejestracjaNadgodzin, OdbiorNadgodzin or OdbiorNadgodzinKierownik
 * request, follows each record's Zwykle zone swaps to their first ZamianaStrefyPracy, and fails on
 * the first one found. Description is filled during IsValid, so it only carries a message after a
 * failed check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
    public class RozliczonoNadgodzinyVerifier : RowVerifier
    {
        private const String PropName = "Dzien";

        /// <summary>
        /// Starts empty and is set only when a settling OdbiorNadgodzin number is found.
        /// </summary>
        private string _desc;

        public RozliczonoNadgodzinyVerifier(IWniosek row) : base(row)
        {
            Wniosek = row;
            _desc = "";
        }

        public IWniosek Wniosek { get; set; }


        public override string Description => _desc;

        protected override bool IsValid()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(Wniosek);
            var listaStref = new List<WniosekStrefa>();

            // Any other IWniosek type leaves the list empty, so the check passes.
            switch (Wniosek)
            {
                case RejestracjaNadgodzin nadgodziny:
                    listaStref.AddRange(module.WnioskiStrefy.WgRejestracjeNadgodzin[nadgodziny].ToList());
                    break;
                case OdbiorNadgodzin odbior:
                    listaStref.AddRange(module.WnioskiStrefy.WgOdbiorNadgodzin[odbior].ToList());
                    break;
                case OdbiorNadgodzinKierownik odbiorKier:
                    listaStref.AddRange(module.WnioskiStrefy.WgOdbiorNadgodzinKierownik[odbiorKier].ToList());
                    break;
            }

            // Each zone's swap positions are filtered to RodzajZamiany.Zwykle and mapped to their
            // first ZamianaStrefyPracy, which may be null.
            foreach (var zamianastrefy in listaStref.Select(strefa => module.PozZamianyStref.WgStrefa[strefa].ToList())
                .SelectMany(zamiany => zamiany.Where(item => item.RodzajZamiany == RodzajZamiany.Zwykle).Select(item => item.ZamianaStrefyPracy.ToList().FirstOrDefault())))
            {
                if (zamianastrefy?.StrefaRozliczajaca?.OdbiorNadgodzin != null)
                {
                    _desc = string.Format(Strings.Var_RozliczonoNadgodziny, zamianastrefy.StrefaRozliczajaca.OdbiorNadgodzin.Numer);
                }
                else if (zamianastrefy?.StrefaRozliczajaca != null && zamianastrefy.StrefaRozliczajaca.OdbiorNadgodzinKierownik!=null
                    && zamianastrefy.StrefaRozliczajaca.OdbiorNadgodzin != null)
                    _desc = string.Format(Strings.Var_RozliczonoNadgodziny, zamianastrefy.StrefaRozliczajaca.OdbiorNadgodzin.Numer);

                // Any element fails the check, even a null one or one without StrefaRozliczajaca,
                // and in those cases _desc keeps its previous value.
                return false;
            }
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.DenyWithError; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, Row) && property == PropName;
        }
    }
}
