/*
 * Sign-in reply. Token, ClientId and SystemUri match BaseRequest's session fields, and Resources
 * lists the resources offered.
 */
using System;
using System.Collections.Generic;
using Reservation.PCL.Interfaces.Models;

namespace Reservation.PCL.Models.Response
{
    public class LoginResponse : BaseResponse, ILoginResponse
    {
        public string Token { get; set; }
        public Guid ClientId { get; set; }
        public string SystemUri { get; set; }
        public List<LoginResourcesResponse> Resources { get; set; }
    }
}
