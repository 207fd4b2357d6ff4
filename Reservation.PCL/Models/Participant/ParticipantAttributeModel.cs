/*
 * A named attribute, one entry of a participant's Attributes.
 */
namespace Reservation.PCL.Models.Participant
{
    public class ParticipantAttributeModel
    {
        public string Name { get; set; }
    }
}
