/*
 * Reply to checking a participant in, carrying only BaseResponse's status fields.
 */
namespace Reservation.PCL.Models.Response
{
    public class CheckinParticiapntResponse : BaseResponse
    {
    }
}
