/*
 * Gives scheduled product states fixed integer values spaced ten apart.
 */
namespace Reservation.PCL.Enums
{
    public enum ScheduledProductStatus
    {
        Planning = 0,
        Planned = 10,
        Cancelled = 20,
    }
}
