/*
 * Declares the common response fields: a success flag, a message and error text.
 */
namespace Reservation.PCL.Interfaces.Models
{
    public interface IResponse
    {
        bool Ok { get; set; }
        string Message { get; set; }
        string Error { get; set; }
    }
}
