/*
 * Summary of one event: its ids, its name, its start in UTC and how many participants it has.
 */
using System;

namespace Reservation.PCL.Models
{
    public class ScheduledProductEventInfoModel
    {
        public long ScheduledProductId { get; set; }
        public long ScheduledProductEventId { get; set; }
        public string EventName { get; set; }
        public DateTime StartDateTimeUtc { get; set; }
        public int ParticipantsCount { get; set; }
    }
}
