/*
 * Adds a warning-level verifier for one day of an employee's calendar. The check fails when an
 * accepted free-day request exists for that date but the day is not planned with the DW-ŚS
 * definition. GetDay supplies the day: the plan day if the plan calculator loads one, otherwise
 * the day from the calendar of pracownik.Last.Etat. The failure message is kept in KomunikatBledu
 * and exposed as Description.
 */
using System;
using System.Globalization;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Grafiki
{
    public class WeryfikatoryKalendarzDWSS
    {
        /// <summary>
        /// A new verifier is added to the employee's session on each call, for the day returned by
        /// GetDay.
        /// </summary>
        public static void SprawdźDzień(KalkulatorPlanu kp, Date d, bool plan)
        {
            kp.Pracownik.Session.Verifiers.Add(
                new WniosekDzienWolnySwietoSobVerifier(
                    GetDay(d, kp.Pracownik), kp.Pracownik));
        }

        public static DzienKalendarzaBase GetDay( Date date, Pracownik pracownik )
        {
            KalkulatorPlanu kalk = new KalkulatorPlanu( pracownik );
            // Only the single-day range is loaded, so DniPlanu below holds either this date's plan
            // day or nothing.
            kalk.LoadOkres( new FromTo( date, date ) );

            DzienPlanu dzien = kalk.Pracownik.DniPlanu[ date ];

            if ( dzien != null )
            {
                return dzien;
            }
            else
            {
                // Falls back to the calendar of pracownik.Last.Etat and casts the day found there
                // to DzienKalendarza.
                return (DzienKalendarza)pracownik.Last.Etat.Kalendarz.Dni[ date ];
            }
        }
    }

    public class WniosekDzienWolnySwietoSobVerifier : RowVerifier<DzienKalendarzaBase>
    {
        public DzienKalendarzaBase Dzien { get; set; }
        public Pracownik Pracownik { get; set; }

        public WniosekDzienWolnySwietoSobVerifier(DzienKalendarzaBase row, Pracownik pracownik) : base(row)
        {
            Dzien = row;
            Pracownik = pracownik;
            // Both constructors set the severity to Warning. Type reads this settable property, so
            // a caller can change the severity afterwards.
            VerifierType = VerifierType.Warning;
        }

        public WniosekDzienWolnySwietoSobVerifier(DzienKalendarzaBase row, Pracownik pracownik, object additionalKey) : base(row, additionalKey)
        {
            Dzien = row;
            Pracownik = pracownik;
            VerifierType = VerifierType.Warning;
        }

        public override VerifierType Type => TypeOfErrro();
        public VerifierType VerifierType { get; set; }

        VerifierType TypeOfErrro()
        {
            return VerifierType;
        }

        protected override bool IsValid()
        {
            try
            {
                var wnioski = TimeTrackingModule.GetInstance(Pracownik.Session).DzienWolnySwSob.WgPracownikDzien[Pracownik, Dzien.Data]
                    .Where(x => x.StatusWniosku == Enums.StatusWniosku.Zaakceptowany || x.StatusWniosku == Enums.StatusWniosku.ZaakceptowanyOstateczny);

                var dzienPlanu = WeryfikatoryKalendarza.GetDay(Dzien.Data, Pracownik);

                // Example: an accepted request on a day planned as an ordinary work day fails. The
                // same day planned with the first DW-ŚS definition passes, and so does any day
                // with no accepted request.
                if (wnioski.Any() && dzienPlanu.Definicja != KalendModule.GetInstance(Pracownik.Session).DefinicjeDni.WgKodu["DW-ŚS"].FirstOrDefault())
                {
                    KomunikatBledu = string.Format(Strings.Ver_WniosekDzienWolnySwietoSob, Dzien.Data);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception becomes a failed check whose message is the full exception text,
                // so the error is reported through the verifier instead of propagating.
                KomunikatBledu = e.ToString();

                return false;
            }
        }

        public override string Description => Komunikat();

        string Komunikat()
        {
            return KomunikatBledu;
        }

        public string KomunikatBledu { get; set; }

        public static CultureInfo GetJezykKierownika(Pracownik pracownik)
        {
            // Without a web host that is a Pracownik, the culture is CoreTools.CulturePL;
            // otherwise it is the host's UI culture from PracownikWebUserInfoWorker.
            if (!(pracownik.Session.Login.WebUserInstance?.Host is Pracownik host))
                return CoreTools.CulturePL;

            PracownikWebUserInfoWorker worker = new PracownikWebUserInfoWorker()
            {
                Pracownik = host
            };

            return worker.UICulture;
        }
    }
}
