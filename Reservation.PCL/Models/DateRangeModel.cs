/*
 * A date range; GetDateRange sets both ends to one day's midnight.
 */
using System;

namespace Reservation.PCL.Models
{
    public class DateRangeModel
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
