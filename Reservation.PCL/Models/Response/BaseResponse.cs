using Reservation.PCL.Interfaces.Models;

namespace Reservation.PCL.Models.Response
{
    /// <summary>
    /// Reply status of every service call; UserMessage is the text meant for the user.
    /// </summary>
    public class BaseResponse : IResponse
    {
        public bool Ok { get; set; }
        public string Message { get; set; }
        public string Error { get; set; }
        public string UserMessage { get; set; }
    }
}
