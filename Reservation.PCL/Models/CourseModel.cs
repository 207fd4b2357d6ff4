using System;
using System.Collections.Generic;

namespace Reservation.PCL.Models
{
    /// <summary>
    /// A course of the resource. Date comes from the service in UTC; Duration is in minutes.
    /// </summary>
    public class CourseModel
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public DateTime Date { get; set; }
        public int Duration { get; set; }
        public long? ScheduledProductId { get; set; }
        public long? ScheduledProductEventId { get; set; }
        public IEnumerable<PersonModel> Participants { get; set; }
    }
}
