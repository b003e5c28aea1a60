using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// What every request shows the same way: its name, its approver, its status for e-mail, the
    /// link, and the saving of comments and changes.
    /// </summary>
    public static class WniosekBaseExtensions
    {
        public static string Nazwa(this IWniosekBase wniosek) => wniosek.Definicja?.Nazwa ?? "";

        public static string NazwaEn(this IWniosekBase wniosek) => wniosek.Definicja?.NazwaEn ?? "";

        /// <summary>
        /// The approver is the employee logged in on the web; outside the web it is the request's
        /// manager.
        /// </summary>
        public static Pracownik Akceptujący(this IWniosekBase wniosek)
            => wniosek.Session.WebOperator as Pracownik ?? (wniosek as IWniosekKierownik)?.Kierownik;

        public static string AkceptującyName(this IWniosekBase wniosek) => wniosek.Akceptujący()?.ToString() ?? "";

        /// <summary>
        /// The definition's name for an accepted request, otherwise its name for a rejected one.
        /// </summary>
        public static string MailStatus(this IWniosekBase wniosek)
        {
            var status = (wniosek as IWniosekStatus<StatusWniosku>)?.StatusWniosku;
            return status == StatusWniosku.Zaakceptowany || status == StatusWniosku.Zatwierdzony
                ? wniosek.Definicja?.NazwaZaakceptowany
                : wniosek.Definicja?.NazwaOdrzucony;
        }

        public static string AdresUrl(this IWniosekBase wniosek)
        {
            var url = WebAuthorizationModule.GetInstance(wniosek.Session).Config.Ogólne.enovaNetUrl;
            return $"<a href=\"{url}\" >{url}</a>";
        }

        /// <summary>
        /// Moves the current comment into the history (one "&lt;P&gt;" paragraph, with the date,
        /// time and approver) and clears it.
        /// </summary>
        public static void KomentarzSave(this IWniosekBase wniosek)
        {
            if (!(wniosek is IKomentarz komentarz) || komentarz.Komentarz == null || komentarz.Komentarz.IsEmpty)
                return;
            var tekst = string.Join(" ", komentarz.Komentarz.ToArray().Where(x => !string.IsNullOrEmpty(x)));
            komentarz.HistoriaKomentarzy += $"<P>{Date.Today} {Time.Now} {wniosek.AkceptującyName()}: {tekst}</P>";
            komentarz.Komentarz = new MemoText();
        }

        /// <summary>
        /// Records the request's current status in its change history (ZmianyIWnioski), so the
        /// status has to be set before.
        /// </summary>
        public static void ZmianaWniosek(this IWniosekBase wniosek)
        {
            var zmiana = new ZmianyIWniosek
            {
                Wniosek = wniosek,
                DataZmiany = Date.Today,
                CzasZmiany = Time.Now,
                StatusWniosku = (wniosek as IWniosekStatus<StatusWniosku>)?.StatusWniosku ?? StatusWniosku.Nowy,
                Zmieniajacy = wniosek.Akceptujący(),
                ZmieniajacyOpis = wniosek.AkceptującyName(),
            };
            TimeTrackingCoreModule.GetInstance(wniosek.Session).ZmianyIWnioski.AddRow(zmiana);
        }
    }

    /// <summary>
    /// The managers of a request's employee, from the structure the configuration names (KierownikHelper).
    /// </summary>
    public static class WniosekStrukturaExtensions
    {
        /// <summary>
        /// The employee's manager. The flag is taken for the callers that pass it; the manager comes
        /// from the configured structure either way.
        /// </summary>
        public static Pracownik GetKierownik(this IWniosekPracownik wniosek, bool domyslny = true)
            => KierownikHelper.GetKierownik(wniosek.Pracownik);

        /// <summary>
        /// The manager of the request's manager, who accepts a second time; null when there is none.
        /// </summary>
        public static Pracownik GetKierownikPodwojnaAkceptacja(this IWniosekPracownik wniosek)
        {
            var kierownik = (wniosek as IWniosekKierownik)?.Kierownik;
            if (kierownik == null)
                return null;
            var nastepny = KierownikHelper.GetKierownik(kierownik);
            return nastepny == null || nastepny.ID == kierownik.ID ? null : nastepny;
        }

        /// <summary>
        /// The managers who may accept the request, as a lookup keyed by Kod.
        /// </summary>
        public static object GetListKierownikEx(this IWniosekPracownik wniosek, bool comboBox = true)
            => new LookupInfo.EnumerableItem("T", StrukturaWniosek.KierownicyAkceptacja(wniosek.Pracownik), "Kod") { ComboBox = comboBox };

        public static object GetListAnulowanieKierownikEx(this IWniosekPracownik wniosek, bool comboBox = true)
            => wniosek.GetListKierownikEx(comboBox);

        /// <summary>
        /// Who gets the workflow task: the chosen manager, or else every manager who may accept.
        /// </summary>
        public static System.Collections.Generic.List<ITaskUser> GetTaskKierownikExList(this IWniosekPracownik wniosek)
        {
            var kierownik = (wniosek as IWniosekKierownik)?.Kierownik;
            if (kierownik != null)
                return new System.Collections.Generic.List<ITaskUser> { kierownik };
            return StrukturaWniosek.KierownicyAkceptacja(wniosek.Pracownik).Cast<ITaskUser>().ToList();
        }

        /// <summary>
        /// The manager of the given employee (for an HR request: of the requester, or one level up).
        /// </summary>
        public static Pracownik GetKierownik(this IWniosekHr wniosek, Pracownik pracownik)
            => KierownikHelper.GetKierownik(pracownik);

        /// <summary>
        /// The default manager of the given employee in the request structure; null for no employee.
        /// </summary>
        public static Pracownik GetDomyslnyKierownik(this IWniosekHr wniosek, Pracownik pracownik)
            => pracownik == null ? null : StrukturaWniosek.DomyslnyKierownik(pracownik);
    }
}
