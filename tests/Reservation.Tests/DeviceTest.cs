using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Device;
using Microsoft.AspNetCore.Builder;
using Reservation.PCL.Models;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// Runs the app on the device in-process, as README's start does: a freshly seeded backend on a
    /// free loopback port, the app's App.config pointed at it, and an empty data folder.
    /// </summary>
    public abstract class DeviceTest : IAsyncLifetime
    {
        protected WebApplication Backend;
        protected Phone Phone;

        public Task InitializeAsync()
        {
            Backend = ReservationService.Program.Start("http://127.0.0.1:0");
            var config = Path.Combine(AppContext.BaseDirectory, "App.config");
            var settings = XDocument.Load(config);
            settings.Descendants("add").Single(a => (string)a.Attribute("key") == "DataService").SetAttributeValue("value", Backend.Urls.First());
            settings.Save(config);
            DataModel.SelectedCourseId = DataModel.ScheduledProductId = DataModel.ScheduledProductEventId = 0;
            Phone = new Phone(Path.Combine(Path.GetTempPath(), "device-test-" + Guid.NewGuid()));
            return Task.CompletedTask;
        }

        public async Task DisposeAsync()
        {
            await Backend.StopAsync();
            await Backend.DisposeAsync();
        }

        /// <summary>
        /// Starts the app, as a tap on its icon does, and returns the screen.
        /// </summary>
        protected string Start() => Phone.Start(typeof(Reservation.Droid.MainActivity).Assembly);

        /// <summary>
        /// Runs the commands and returns the screen after the last.
        /// </summary>
        protected string Do(params string[] commands)
        {
            var screen = string.Empty;
            foreach (var command in commands)
            {
                screen = Phone.Do(command);
            }
            return screen;
        }

        /// <summary>
        /// First start, sign-in as the seeded trainer and Save of the first resource: the pager.
        /// </summary>
        protected string SignedIn()
        {
            Start();
            return Do("tap ContinueButton", "type ClientNoLogin trainer", "type passwordLogin secret", "tap buttonLogin", "tap resourseBtnSave");
        }

        protected static string Day(int offset) => DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");
    }
}
