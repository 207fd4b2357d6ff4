namespace Reservation.PCL.Models.Response
{
    /// <summary>
    /// A resource the signed-in user may work as.
    /// </summary>
    public class LoginResourcesResponse
    {
        public long ResourceId { get; set; }
        public string ResourceName { get; set; }
    }
}
