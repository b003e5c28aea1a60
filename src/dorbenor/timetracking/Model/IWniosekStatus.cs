/*
 * Status property generic in its enum: StatusWniosku for IWniosek, StatusWnioskuSimple for
 * IWniosekSimple.
 */
namespace dorbenor.timetracking.Model
{
    public interface IWniosekStatus<T>
    {
        T StatusWniosku { get; set; }
    }
}
