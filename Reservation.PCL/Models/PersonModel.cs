namespace Reservation.PCL.Models
{
    /// <summary>
    /// A participant as listed for a course or event. Participated is null until check-in or
    /// absence is recorded.
    /// </summary>
    public class PersonModel
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public bool? Participated { get; set; }
        public string ParticipatedNote { get; set; }
        public long ScheduledProductEventParticipantId { get; set; }
    }
}
