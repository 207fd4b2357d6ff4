/*
 * Reply to cancelling a course, carrying only BaseResponse's status fields.
 */
namespace Reservation.PCL.Models.Response
{
    public class CancelCourseResponse : BaseResponse
    {
    }
}
