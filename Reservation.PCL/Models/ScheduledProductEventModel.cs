using System.Collections.Generic;

namespace Reservation.PCL.Models
{
    /// <summary>
    /// One event of a course with its participants.
    /// </summary>
    public class ScheduledProductEventModel
    {
        public long CourseId { get; set; }
        public ScheduledProductEventInfoModel CommonInfo { get; set; }
        public IEnumerable<PersonModel> Participants { get; set; }
    }
}
