/*
 * Reply with a course's scheduled product and the events it runs.
 */
namespace Reservation.PCL.Models.Response.EventResponce
{
    public class CourseToScheduledProductResponse : BaseResponse
    {
        public CourseToScheduledProductModel CourseToScheduledProduct { get; set; }
    }
}
