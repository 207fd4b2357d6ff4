/*
 * Reply to adding an appointment, carrying only BaseResponse's status fields.
 */
namespace Reservation.PCL.Models.Response
{
    public class AddAppointmentResponse : BaseResponse
    {
    }
}
