/*
 * Asks to drop one participant's booking of a single event, named by its booking id.
 */
namespace Reservation.PCL.Models.Requests
{
    public class RemoveParticipantFromProductEventRequest : BaseRequest
    {
        public long ParticipantId { get; set; }
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventParticipantId { get; set; }
    }
}
