namespace Reservation.PCL.Models.Participant
{
    /// <summary>
    /// A new participant as entered in the check-in form.
    /// </summary>
    public class CreateParticipantModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string AdditionalInformation { get; set; }
        public ParticipantSex Sex { get; set; }
    }
}
