using Reservation.PCL.Models.Requests;

namespace Reservation.PCL.Models
{
    /// <summary>
    /// Names one participant's booking of an event, with the session fields.
    /// </summary>
    public class ScheduledProductEventParticipantModel : BaseRequest
    {
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventParticipantId { get; set; }
    }
}
