/*
 * Checks sign-in and the course, appointment, check-in and event calls of DataServiceHelper. They
 * run against the backend that BackendTest seeds afresh and signs into as resource 1 before each
 * test, so changes made by one test never reach another. The expected ids, durations and counts
 * follow from that seed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Requests;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// Sign-in and the course calls of DataServiceHelper against the backend stand-in.
    /// </summary>
    public class CourseCallTests : BackendTest
    {
        [Fact]
        public async Task Sign_in_fills_the_session_with_client_and_resources()
        {
            // Signs in a second time, on top of the sign-in in InitializeAsync; the session fields
            // checked below come from this answer.
            var login = await DataServiceHelper.Login(User, Password);

            Assert.True(login.Ok);
            Assert.Equal(login.ClientId, DataServiceHelper.ClientId);
            Assert.NotEqual(Guid.Empty, DataServiceHelper.ClientId);
            Assert.False(string.IsNullOrEmpty(DataServiceHelper.SystemUri));
            Assert.Equal(new[] { "1 Yoga Studio", "2 Fitness Room" }, DataServiceHelper.Resources.Select(r => $"{r.ResourceId} {r.ResourceName}"));
        }

        [Fact]
        public async Task Sign_in_is_refused_for_a_wrong_password_or_token()
        {
            var wrongPassword = await DataServiceHelper.Login(User, "wrong");
            // Keeps the running backend but sends a token it does not expect, so this refusal
            // differs from the wrong-password one.
            CoreTests.UseSettings(Url, "other-token");
            var wrongToken = await DataServiceHelper.Login(User, Password);

            Assert.Equal((false, "Wrong user name or password"), (wrongPassword.Ok, wrongPassword.Message));
            Assert.Equal((false, "Wrong connection token"), (wrongToken.Ok, wrongToken.Message));
        }

        [Fact]
        public async Task Booked_courses_run_from_today_up_to_the_date_in_local_time()
        {
            var response = await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4));

            Assert.True(response.Ok);
            // Resource 1 from today through four days on: course 2 (today 12:00), 8 (+1, 9:00), 5
            // (+1, 18:00) and 3 (+2, 12:00), while unbooked course 6 and the later course 4 drop
            // out.
            Assert.Equal(new long[] { 2, 8, 5, 3 }, response.Courses.Select(c => c.Id));
            // 60 + 30 + 45 + 60 minutes for Yoga, Team meeting, Pilates and Yoga gives 195.
            Assert.Equal(195, response.Courses.Sum(c => c.Duration));
            // The seed keeps times in UTC, so matching local noon today shows the date comes back
            // in local time.
            Assert.Equal(Day(0).AddHours(12), response.Courses.First().Date);
        }

        [Fact]
        public async Task Courses_in_a_range_include_the_whole_end_day_booked_or_not()
        {
            var response = await DataServiceHelper.GetCourses(Day(1), Day(3));

            Assert.True(response.Ok);
            // Day(3) is midnight, yet unbooked course 6 at 18:00 on day 3 follows 8, 5 and 3.
            Assert.Equal(new long[] { 8, 5, 3, 6 }, response.Courses.Select(c => c.Id));
        }

        [Fact]
        public async Task A_course_is_got_booked_and_cancelled()
        {
            // Course 6 starts unbooked, so finding it among the booked ids comes from BookCourse;
            // its product and event ids are read first because CancelCourse takes them.
            var course = (await DataServiceHelper.GetCourse(6)).Course;
            var booked = await DataServiceHelper.BookCourse(6);
            var bookedIds = await BookedIds();
            var cancelled = await DataServiceHelper.CancelCourse(6, course.ScheduledProductId, course.ScheduledProductEventId);
            var unknown = await DataServiceHelper.GetCourse(99);

            Assert.Equal(("Pilates", 2L, 106L, 3), (course.Title, course.ScheduledProductId, course.ScheduledProductEventId, course.Participants.Count()));
            Assert.True(booked.Ok);
            Assert.Contains(6, bookedIds);
            Assert.True(cancelled.Ok);
            Assert.DoesNotContain(6, await BookedIds());
            Assert.Equal((false, "Unknown course 99"), (unknown.Ok, unknown.Message));
        }

        [Fact]
        public async Task An_appointment_is_added_as_a_booked_course_without_product()
        {
            var begin = Day(1).AddHours(14);

            var response = await DataServiceHelper.AddAppointment("Dentist", "Bring the card", begin, begin.AddMinutes(90));

            Assert.True(response.Ok);
            var course = (await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4))).Courses.Single(c => c.Title == "Dentist");
            // The duration is end minus begin, and the missing product id marks an appointment
            // rather than a product event.
            Assert.Equal((begin, 90, (long?)null), (course.Date, course.Duration, course.ScheduledProductId));
        }

        [Fact]
        public async Task Check_in_and_absent_are_recorded_at_the_event()
        {
            // Course 2 is today's event 102 of product 1, where participants 201-203 are booked
            // with attendance unset because the event is not past; 203 stays null below.
            var checkin = await DataServiceHelper.CheckinParticipant(2, 201, 1, 102);
            var absent = await DataServiceHelper.AbsentParticipant(2, 202, 1, 102);

            Assert.True(checkin.Ok);
            Assert.True(absent.Ok);
            Assert.Equal(new bool?[] { true, false, null }, (await Event(102)).Participants.Select(p => p.Participated));
        }

        [Fact]
        public async Task Events_of_a_product_are_listed_and_todays_one_is_found()
        {
            DataModel.SelectedCourseId = 3;
            DataModel.ScheduledProductId = 1;
            // Cleared so that the check below shows CheckIsTodayCoursesExist wrote the event id.
            DataModel.ScheduledProductEventId = 0;

            var events = (await DataServiceHelper.GetListOfCourseEvents(Session(new GetScheduledProductEventsInfoRequest
            {
                CourseId = 3,
                ScheduledProductId = 1
            }))).CourseToScheduledProduct;
            var today = await DataServiceHelper.CheckIsTodayCoursesExist();
            var selected = (DataModel.ScheduledProductEventId, DataModel.ScheduledProductId, DataModel.SelectedCourseId);
            DataModel.ScheduledProductId = 2;
            // Product 2's events fall on day +1, day +3 and next month, so none is today.
            var noneToday = await DataServiceHelper.CheckIsTodayCoursesExist();

            Assert.Equal(("Yoga for beginners", 10), (events.Name, events.MaxParticipantsCount));
            Assert.Equal(new long[] { 101, 102, 103, 104 }, events.EventsInfos.Select(e => e.ScheduledProductEventId));
            Assert.Equal(new[] { 3, 3, 3, 3 }, events.EventsInfos.Select(e => e.ParticipantsCount));
            Assert.Equal(102, today.ScheduledProductEventId);
            // The found event id is written to DataModel, while the product and course ids stay as
            // set.
            Assert.Equal((102L, 1L, 3L), selected);
            Assert.Null(noneToday);
        }
    }
}
