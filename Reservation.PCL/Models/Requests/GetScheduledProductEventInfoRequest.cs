/*
 * Asks for one event of a course's scheduled product, named by all three ids.
 */
namespace Reservation.PCL.Models.Requests
{
    public class GetScheduledProductEventInfoRequest : BaseRequest
    {
        public long CourseId { get; set; }
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventId { get; set; }
    }
}
