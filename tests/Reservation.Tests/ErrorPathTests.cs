/*
 * Checks how DataServiceHelper reports failures once the backend answers badly. Each test first
 * swaps the service settings, either through CoreTests.Serve with a fixed status and body or
 * through CoreTests.UseSettings with an address where nothing listens. It then calls the helper
 * and asserts on whatever comes back: a response, null, or a thrown exception. Crash is the
 * message the helper's wrappers return with Ok false. NewParticipant builds the one request whose
 * call, AssignParticipant, throws instead of returning a response.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using PCLAppConfig;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models.Participant;
using Reservation.PCL.Models.Requests;
using Reservation.PCL.Models.Response;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// What the core does when the backend misbehaves after a good sign-in: the settings are then
    /// pointed at a server answering every call with one status and body, or at a closed port.
    /// </summary>
    public class ErrorPathTests : BackendTest
    {
        /// <summary>
        /// The Message expected whenever a helper wrapper catches a failure; the asserts always
        /// compare it together with Ok = false.
        /// </summary>
        const string Crash = "Crash during connect to service";

        /// <summary>
        /// Both failing-server tests send this same assignment of a participant without an email to
        /// event 102 of product 1, so their results differ only by the server's answer.
        /// </summary>
        static AssignParticipantToScheduledProduct NewParticipant() => Session(new AssignParticipantToScheduledProduct
        {
            ScheduledProductId = 1,
            ScheduledProductEventId = 102,
            Participant = new CreateParticipantModel { FirstName = "Nina", LastName = "Wolf" }
        });

        [Fact]
        public async Task An_empty_body_gives_null_answers_except_where_the_core_throws()
        {
            // Every call made while this server lives gets status 200 with an empty body; await
            // using stops the server when the test ends.
            await using var server = await CoreTests.Serve(200, "", Token);

            var courses = await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4));
            var events = await DataServiceHelper.GetListOfCourseEvents(Session(new GetScheduledProductEventsInfoRequest { ScheduledProductId = 1 }));
            // Of the four calls, AssignParticipant alone throws on an empty body. The asserts
            // below show its exception has the Message "AssignParticipantRequest" and wraps an
            // ArgumentNullException.
            var assign = await Assert.ThrowsAsync<Exception>(() => DataServiceHelper.AssignParticipant(NewParticipant()));
            var login = await DataServiceHelper.Login(User, Password);

            Assert.Null(courses);
            Assert.Null(events);
            Assert.Equal("AssignParticipantRequest", assign.Message);
            Assert.IsType<ArgumentNullException>(assign.InnerException);
            Assert.Null(login);
            // A failed login leaves DataServiceHelper.Token as the empty string, not null.
            Assert.Equal(string.Empty, DataServiceHelper.Token);
        }

        [Fact]
        public async Task A_non_success_status_fails_form_and_json_calls_whatever_the_body()
        {
            // The body claims Ok true, so this checks that a 500 status decides the outcome
            // regardless of what the body says.
            await using var server = await CoreTests.Serve(500, "{\"Ok\":true,\"Message\":\"error page\"}", Token);

            var courses = await DataServiceHelper.GetCourses(Day(0), Day(3));
            var removed = await DataServiceHelper.RemoveParticipantFromEvent(Session(new RemoveParticipantFromProductEventRequest()));
            var assign = await Assert.ThrowsAsync<Exception>(() => DataServiceHelper.AssignParticipant(NewParticipant()));
            var login = await DataServiceHelper.Login(User, Password);

            // The same failure takes three shapes. GetCourses returns (Ok false, Crash),
            // RemoveParticipantFromEvent and Login return null, and AssignParticipant throws with
            // an HttpRequestException inside.
            Assert.Equal((false, Crash), (courses.Ok, courses.Message));
            Assert.Null(removed);
            Assert.IsType<HttpRequestException>(assign.InnerException);
            Assert.Null(login);
        }

        [Fact]
        public async Task The_wrappers_turn_a_throw_into_crash_during_connect()
        {
            // Port 1 on loopback is expected to refuse the connection, so each call below fails
            // inside the helper before any answer arrives.
            CoreTests.UseSettings("http://127.0.0.1:1", Token);
            // Each helper's result is widened to BaseResponse so that one loop can check all eight
            // wrappers the same way.
            var calls = new Func<Task<BaseResponse>>[]
            {
                async () => await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4)),
                async () => await DataServiceHelper.GetCourses(Day(0), Day(3)),
                async () => await DataServiceHelper.GetCourse(6),
                async () => await DataServiceHelper.BookCourse(6),
                async () => await DataServiceHelper.CancelCourse(6, null, null),
                async () => await DataServiceHelper.CheckinParticipant(2, 201, 1, 102),
                async () => await DataServiceHelper.AbsentParticipant(2, 201, 1, 102),
                async () => await DataServiceHelper.AddAppointment("Dentist", "", Day(1), Day(1).AddHours(1)),
            };
            foreach (var call in calls)
            {
                var response = await call();
                Assert.Equal((false, Crash), (response.Ok, response.Message));
            }

            // Login's own service swallows failures of the call, so only a bad setting reaches its wrapper.
            var xml = $"<configuration><appSettings><add key=\"DataService\" value=\"{Url}\" /><add key=\"LoginToken\" value=\"{Token}\" />" +
                      "<add key=\"ServiceResponseTimeout\" value=\"soon\" /></appSettings></configuration>";
            // Replaces the settings with an in-memory configuration whose ServiceResponseTimeout
            // is not a number. Login's failure then comes from that value rather than from the
            // call, and its Error quotes 'soon'.
            ConfigurationManager.Initialise(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
            var login = await DataServiceHelper.Login(User, Password);

            Assert.Equal((false, Crash), (login.Ok, login.Message));
            Assert.Contains("'soon'", login.Error);
        }
    }
}
