using System.Linq;
using Soneta.Business;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// A request with a comment field and the history of its comments. MailKomentarz and
    /// HistoriaKomentarzyField are the extension methods of KomentarzExtensions.
    /// </summary>
    public interface IKomentarz : IRow
    {
        MemoText Komentarz { get; set; }

        MemoText HistoriaKomentarzy { get; set; }
    }

    /// <summary>
    /// The comment texts that e-mails and forms show.
    /// </summary>
    public static class KomentarzExtensions
    {
        /// <summary>
        /// The last non-empty comment of the history, or "".
        /// </summary>
        public static string MailKomentarz(this IKomentarz wniosek)
            => wniosek.HistoriaKomentarzy?.ToArray().LastOrDefault(x => !string.IsNullOrEmpty(x)) ?? "";

        /// <summary>
        /// The last comment as plain text: paragraph tags removed, closing tags as new lines.
        /// </summary>
        public static string HistoriaKomentarzyField(this IKomentarz wniosek)
            => wniosek.MailKomentarz().Replace("<P>", "").Replace("</P>", "\n");
    }
}
