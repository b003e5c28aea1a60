/*
 * Warns when an overtime request's zones are tied to a zone exchange of kind Ewidencja. The
 * request's zones are collected according to its concrete type. Each zone is then checked
 * directly, and also through every exchange that settles it, following back to the registration of
 * the exchanged zone. Only changes of the Dzien property on the row are accepted.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Enums;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory
{

    /// <summary>
    /// Weryfikator zamienionego nadgodziny.
    /// Sprawdza czy strefy ktore zostaly rozliczone nie zostaly zamienione
    /// </summary>
    public class ZamienionoNadgodzinyVerifier : RowVerifier
    {
        private const string PropName = "Dzien";


        /// <summary>
        /// Same object as Row, kept typed as IWniosek so the switch below can match its concrete
        /// type.
        /// </summary>
        public IWniosek Wniosek { get; set; }

        public ZamienionoNadgodzinyVerifier(IWniosek row) : base(row)
        {
            Wniosek = row;
        }

        public override string Description
        {
            get { return Strings.Var_ListaPlac; }
        }

        protected override bool IsValid()
        {
            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(Wniosek);

            List<WniosekStrefa> strefyDoSprawdzenia = new List<WniosekStrefa>();

            // Request types other than the three listed collect no zones, so they always pass.
            switch (Wniosek)
            {
                case RejestracjaNadgodzin rejestracjaNadgodzin:
                    strefyDoSprawdzenia.AddRange(timeTrackingModule.WnioskiStrefy.WgRejestracjeNadgodzin[rejestracjaNadgodzin].ToList());
                    break;
                case OdbiorNadgodzin odbiorNadgodzin:
                    strefyDoSprawdzenia.AddRange(timeTrackingModule.WnioskiStrefy.WgOdbiorNadgodzin[odbiorNadgodzin].ToList());
                    break;
                case OdbiorNadgodzinKierownik odbiorNadgodzinKierownik:
                    strefyDoSprawdzenia.AddRange(timeTrackingModule.WnioskiStrefy.WgOdbiorNadgodzinKierownik[odbiorNadgodzinKierownik].ToList());
                    break;
            }

            foreach (var item in strefyDoSprawdzenia)
            {
                if (timeTrackingModule.PozZamianyStref.WgStrefa[item].ToList()
                    .Any(x => x.RodzajZamiany == RodzajZamiany.Ewidencja))
                    return false;

                // For each exchange that this zone settles, every zone of the overtime
                // registration that owns the exchanged zone is checked as well. An Ewidencja
                // exchange anywhere in that registration therefore also fails.
                foreach (var zamiana in timeTrackingModule.ZamianyStrPracy.WgStrefaRozliczajaca[item].ToList())
                {
                    RejestracjaNadgodzin rejestracja = zamiana.PozycjaZamianaStref.Strefa.RejestracjeNadgodzin;

                    foreach (var strefaRejestracji in timeTrackingModule.WnioskiStrefy.WgRejestracjeNadgodzin[rejestracja].ToList())
                    {
                        if (timeTrackingModule.PozZamianyStref.WgStrefa[strefaRejestracji].ToList()
                            .Any(poz => poz.RodzajZamiany == RodzajZamiany.Ewidencja))
                            return false;
                    }
                }
            }

            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }


        /// <summary>
        /// Uses Equals, so a data object equal to the row is accepted as well as the row itself.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
