/*
 * Gives each device platform a fixed integer value, from zero upward.
 */
namespace Reservation.PCL.Enums
{
    public enum DeviceTypeEnum
    {
        Android = 0,
        iOS = 1,
        WindowsPhone = 2,
    }
}
