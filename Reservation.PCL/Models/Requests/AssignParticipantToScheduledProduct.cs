/*
 * Asks to add a newly entered participant to one event of a scheduled product.
 */
using Reservation.PCL.Models.Participant;

namespace Reservation.PCL.Models.Requests
{
    public class AssignParticipantToScheduledProduct : BaseRequest
    {
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventId { get; set; }
        public CreateParticipantModel Participant { get; set; }
    }
}
