using System;

namespace Reservation.PCL.Models.Requests
{
    /// <summary>
    /// The session fields that every JSON request carries, taken from one sign-in.
    /// </summary>
    public abstract class BaseRequest
    {
        public string Token { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public long UserResourceId { get; set; }
        public Guid ClientId { get; set; }
        public string SystemUri { get; set; }
    }
}
