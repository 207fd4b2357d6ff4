/*
 * Declares one asynchronous login that takes a token, credentials and app version and yields a
 * LoginResponse.
 */
using Reservation.PCL.Models.Response;
using System.Threading.Tasks;

namespace Reservation.PCL.Interfaces.DataServices
{
    public interface ILoginService : IBaseDataService
    {
        Task<LoginResponse> Login(string token, string userName, string password, string AppVersion);
    }
}
