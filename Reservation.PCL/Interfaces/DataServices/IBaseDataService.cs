namespace Reservation.PCL.Interfaces.DataServices
{
    /// <summary>
    /// Marks a client of the booking backend.
    /// </summary>
    public interface IBaseDataService
    {
    }
}
