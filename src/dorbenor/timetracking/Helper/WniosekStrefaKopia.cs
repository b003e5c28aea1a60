/*
 * Holds the request references taken from one WniosekStrefa link. RevertStrefyPracy reads them and
 * links each non-null one to the re-created zone again.
 */
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Helper
{
    public class WniosekStrefaKopia
    {
        public RejestracjaNadgodzin RejestracjeNadgodzin { get; set; }
        public OdbiorNadgodzin OdbiorNadgodzin { get; set; }
        public OdbiorNadgodzinKierownik OdbiorNadgodzinKierownik { get; set; }
        public WyjsciePrywatne WyjsciePrywatne { get; set; }
        public OdpracowanieWyjsciaPrywatnego OdpracowanieWyjsciaPrywatnego { get; set; }
        public PracaZdalna PracaZdalna { get; set; }
        public WolnePodrozSluzb WolnePodrozSluzb { get; set; }
    }
}
