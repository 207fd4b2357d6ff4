using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Requests;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// Starts a freshly seeded backend stand-in on a free loopback port for each test, points the
    /// settings at it and signs in through DataServiceHelper as the app does, working as resource 1.
    /// Seed of resource 1 (day offsets from today): product 1 with events 101 (-7), 102 (0),
    /// 103 (+2), 104 (later) as courses 1-4, bookings 304-306 of participants 201-203 on event 102;
    /// product 2 with events 105 (+1), 106 (+3), 107 (next month) as courses 5-7; course 8 (+1)
    /// without a product. Booked from today on: courses 2, 8, 5, 3.
    /// </summary>
    public abstract class BackendTest : IAsyncLifetime
    {
        protected const string User = "trainer", Password = "secret";
        protected WebApplication Backend;
        protected string Url => Backend.Urls.First();
        protected string Token => Backend.Configuration["ConnectionToken"];

        public async Task InitializeAsync()
        {
            Backend = ReservationService.Program.Start("http://127.0.0.1:0");
            CoreTests.UseSettings(Url, Token);
            var login = await DataServiceHelper.Login(User, Password);
            Assert.True(login.Ok, login.Message);
            DataServiceHelper.UserResourceId = 1;
        }

        public async Task DisposeAsync()
        {
            await Backend.StopAsync();
            await Backend.DisposeAsync();
        }

        protected static DateTime Day(int offset) => DateTime.Today.AddDays(offset);

        /// <summary>
        /// Fills the session fields of a JSON request as the app's pages do.
        /// </summary>
        protected static T Session<T>(T request) where T : BaseRequest
        {
            request.Token = DataServiceHelper.Token;
            request.UserName = DataServiceHelper.UserName;
            request.Password = DataServiceHelper.Password;
            request.UserResourceId = DataServiceHelper.UserResourceId;
            request.ClientId = DataServiceHelper.ClientId;
            request.SystemUri = DataServiceHelper.SystemUri;
            return request;
        }

        protected static async Task<long[]> BookedIds() =>
            (await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4))).Courses.Select(c => c.Id).ToArray();

        protected static async Task<ScheduledProductEventModel> Event(long eventId) =>
            (await DataServiceHelper.GetScheduledProductEventInfo(Session(new GetScheduledProductEventInfoRequest
            {
                ScheduledProductId = 1,
                ScheduledProductEventId = eventId
            }))).CourseToScheduledProductEvent;

        /// <summary>
        /// The participant counts of product 1's events 101-104.
        /// </summary>
        protected static async Task<int[]> Counts() =>
            (await DataServiceHelper.GetListOfCourseEvents(Session(new GetScheduledProductEventsInfoRequest { ScheduledProductId = 1 })))
                .CourseToScheduledProduct.EventsInfos.Select(e => e.ParticipantsCount).ToArray();
    }
}
