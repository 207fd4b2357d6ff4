using System.Collections.Generic;
using Reservation.PCL.Enums;

namespace Reservation.PCL.Models
{
    /// <summary>
    /// A course's scheduled product with the events it runs.
    /// </summary>
    public class CourseToScheduledProductModel
    {
        public long CourseId { get; set; }
        public long ScheduledProductId { get; set; }
        public string Name { get; set; }
        public int MaxParticipantsCount { get; set; }
        public ScheduledProductStatus Published { get; set; }
        public IEnumerable<ScheduledProductEventInfoModel> EventsInfos { get; set; }
    }
}
