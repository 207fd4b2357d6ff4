/*
 * Asks to set the note of one participant's booking, named by participant, product and booking
 * ids.
 */
namespace Reservation.PCL.Models.Requests
{
    public class ChangeParticipantNoteRequest : BaseRequest
    {
        public long ParticipantId { get; set; }
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventParticipantId { get; set; }
        public string Note { get; set; }
    }
}
