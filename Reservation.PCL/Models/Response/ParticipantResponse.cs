/*
 * Reply with one participant's details and booking note.
 */
namespace Reservation.PCL.Models.Response
{
    public class ParticipantResponse : BaseResponse
    {
        public ParticipantModel Participant { get; set; }
    }
}
