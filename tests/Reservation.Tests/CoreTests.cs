using System.IO;
using System.Text;
using System.Threading.Tasks;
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

        [Fact]
        public async Task Login_without_connection_token_is_refused_before_any_call()
        {
            UseSettings("http://127.0.0.1:1", " ");

            var response = await DataServiceHelper.Login("trainer", "secret");

            Assert.False(response.Ok);
            Assert.Equal("Wrong connection token, please upgrade you application", response.Message);
            Assert.Equal(string.Empty, DataServiceHelper.Token);
        }
    }
}
