/*
 * Reply with one event of a course and its participants.
 */
namespace Reservation.PCL.Models.Response.EventResponce
{
    public class CourseToScheduledProductEventResponse : BaseResponse
    {
        public ScheduledProductEventModel CourseToScheduledProductEvent { get; set; }
    }
}
