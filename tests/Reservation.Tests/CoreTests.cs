/*
 * Points DataServiceHelper at a chosen data service and connection token by loading an in-memory
 * appSettings XML document through ConfigurationManager, and can start a local server that answers
 * every request with one fixed status and body. These settings and the helper's session are static
 * and shared, so the assembly attribute keeps tests from running in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using PCLAppConfig;
using Reservation.PCL.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reservation.Tests
{
    public class CoreTests
    {
        internal static void UseSettings(string dataService, string loginToken)
        {
            var xml = $"<configuration><appSettings><add key=\"DataService\" value=\"{dataService}\" />" +
                      $"<add key=\"LoginToken\" value=\"{loginToken}\" /><add key=\"ServiceResponseTimeout\" value=\"5\" /></appSettings></configuration>";
            ConfigurationManager.Initialise(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        /// <summary>
        /// A server answering every call with the status and body, which the settings then point at.
        /// </summary>
        internal static async Task<IAsyncDisposable> Serve(int status, string body, string token)
        {
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.Run(async context =>
            {
                context.Response.StatusCode = status;
                await context.Response.WriteAsync(body);
            });
            // The app has to be started before Urls is read, because only then does it hold the
            // port the system picked for port 0.
            await app.StartAsync();
            UseSettings(app.Urls.First(), token);
            return app;
        }

        [Fact]
        public async Task Login_without_connection_token_is_refused_before_any_call()
        {
            // Nothing listens on port 1 and the token is blank, so the refusal message cannot come
            // from a server answer.
            UseSettings("http://127.0.0.1:1", " ");

            var response = await DataServiceHelper.Login("trainer", "secret");

            Assert.False(response.Ok);
            Assert.Equal("Wrong connection token, please upgrade you application", response.Message);
            Assert.Equal(string.Empty, DataServiceHelper.Token);
        }
    }
}
