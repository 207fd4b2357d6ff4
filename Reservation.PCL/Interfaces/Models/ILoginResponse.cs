/*
 * Extends the common response with a settable token string and client Guid.
 */
using System;

namespace Reservation.PCL.Interfaces.Models
{
    public interface ILoginResponse : IResponse
    {
        string Token { get; set; }
        Guid ClientId { get; set; }
    }
}
