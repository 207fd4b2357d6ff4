/*
 * Reply to marking a participant absent, carrying only BaseResponse's status fields.
 */
namespace Reservation.PCL.Models.Response
{
    public class AbsentParticiapntResponse : BaseResponse
    {
    }
}
