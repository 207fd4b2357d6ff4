/*
 * Reply to booking a course, carrying only BaseResponse's status fields.
 */
namespace Reservation.PCL.Models.Response
{
    public class BookCourseResponse : BaseResponse
    {
    }
}
