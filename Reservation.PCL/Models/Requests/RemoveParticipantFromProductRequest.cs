/*
 * Removes a participant from a scheduled product; no event is named.
 */
namespace Reservation.PCL.Models.Requests
{
    public class RemoveParticipantFromProductRequest : BaseRequest
    {
        public long ParticipantId { get; set; }
        public long ScheduledProductId { get; set; }
    }
}
