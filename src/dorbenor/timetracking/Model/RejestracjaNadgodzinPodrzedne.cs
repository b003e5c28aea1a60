/*
 * Row type for a subordinate RN request, with only the constructors its base row needs.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Model podrzednego wniosku RN
    /// </summary>
    public class RejestracjaNadgodzinPodrzedne : TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow
    {
        /// <summary>
        /// The main request is handed to the base row, which ties this row to it.
        /// </summary>
        public RejestracjaNadgodzinPodrzedne([Required] RejestracjaNadgodzin wniosekglowny) : base(wniosekglowny)
        {
        }

        public RejestracjaNadgodzinPodrzedne(RowCreator creator) : base(creator)
        {
        }
    }
}
