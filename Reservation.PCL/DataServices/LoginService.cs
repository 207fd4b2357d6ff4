/*
 * Logs in by posting a token, user name, password and app version form-encoded to the data
 * service's login endpoint, then parses a LoginResponse. Every failure ends in null: an error
 * status, a timeout, a transport error, an empty body or unparsable JSON.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Reservation.PCL.Helpers;
using Reservation.PCL.Interfaces.DataServices;
using Reservation.PCL.Models.Response;

namespace Reservation.PCL.DataServices
{
    public class LoginService : ILoginService, IBaseDataService
    {
        public async Task<LoginResponse> Login(string token, string userName, string password, string appVersion)
        {
            var url = $"{SettingsHelper.DataService}/api/login";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                // The setting is read as seconds, so a value of 30 gives a 30000 ms timeout.
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                var dict = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Password", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("ApplicationVersion", appVersion)
                };

                using (var content = new FormUrlEncodedContent(dict))
                {
                    try
                    {
                        using (var response = await client.PostAsync(url, content))
                        {
                            response.EnsureSuccessStatusCode();
                            var json = await response.Content.ReadAsStringAsync();
                            if (string.IsNullOrWhiteSpace(json)) return null;
                            // The JsonException is rethrown with a message, but the outer catch
                            // swallows it too. A parse failure still ends in null, with no
                            // exception reaching the caller.
                            try
                            {
                                return JsonConvert.DeserializeObject<LoginResponse>(json);
                            }
                            catch (JsonException ex)
                            {
                                throw new Exception("Could not deserialize login", ex);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Reached after any swallowed exception. A null result therefore cannot tell an empty
            // reply apart from a failure.
            return null;
        }
    }
}
