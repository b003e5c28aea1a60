namespace dorbenor.timetracking.Model
{
    /// <summary>The table of the calendar extension module that the add-on's code also reaches through this module.</summary>
    public partial class TimeTrackingModule
    {
        public DniPracyExt DniPracyExt => dorbenor.kalendext.Model.KalendExtModule.GetInstance(Session).DniPracyExt;
    }
}
