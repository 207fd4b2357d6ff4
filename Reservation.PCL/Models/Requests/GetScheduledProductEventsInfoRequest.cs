/*
 * Asks for a course's scheduled product with all its events.
 */
namespace Reservation.PCL.Models.Requests
{
    public class GetScheduledProductEventsInfoRequest : BaseRequest
    {
        public long CourseId { get; set; }
        public long ScheduledProductId { get; set; }
    }
}
