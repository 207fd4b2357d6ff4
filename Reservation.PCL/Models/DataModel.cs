namespace Reservation.PCL.Models
{
    /// <summary>
    /// The selection shared by the pages: the chosen course, scheduled product and event, and the
    /// date range the course list shows.
    /// </summary>
    public static class DataModel
    {
        public static long SelectedCourseId { get; set; }
        public static long ScheduledProductId { get; set; }
        public static long ScheduledProductEventId { get; set; }
        public static DateRangeModel Dates { get; set; } = new DateRangeModel();
    }
}
