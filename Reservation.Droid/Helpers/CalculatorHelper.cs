/*
 * Tests whether the network is reachable by sending one GET to the configured data service; the
 * response is disposed unread.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Reservation.PCL.Helpers;

namespace Reservation.Droid.Helpers
{
    public static class CalculatorHelper
    {
        /// <summary>
        /// Whether the backend answers at all; any answer, whatever its status, counts.
        /// </summary>
        public static async Task<bool> CheckNetworkAsync()
        {
            try
            {
                // The timeout is in seconds, from settings; when it runs out, GetAsync throws, and
                // the catch below turns that into false.
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(SettingsHelper.ServiceResponseTimeout) })
                using (await client.GetAsync(SettingsHelper.DataService))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
