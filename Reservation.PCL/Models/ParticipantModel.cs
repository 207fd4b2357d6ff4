/*
 * Carries two ids: ParticipantId for the person and ScheduledProductEventParticipantId for the
 * booking. ChangeParticipantNoteRequest and RemoveParticipantFromProductEventRequest carry the
 * same pair.
 */
using System.Collections.Generic;
using Reservation.PCL.Models.Participant;

namespace Reservation.PCL.Models
{
    /// <summary>
    /// A participant's details with the note of one event booking.
    /// </summary>
    public class ParticipantModel
    {
        public long ParticipantId { get; set; }
        public long ScheduledProductEventParticipantId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ParticipatedNote { get; set; }
        public IList<ParticipantAttributeModel> Attributes { get; set; }
    }
}
