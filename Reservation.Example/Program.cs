/*
 * Settings load before anything else. Sign-in must succeed before the helper's Resources are read
 * and the first one is set as UserResourceId. Book, get and cancel are each followed by a fresh
 * booked list. Exit codes: 2 for bad arguments, 1 for a refused sign-in, 0 otherwise.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models.Response;

namespace Reservation.Example
{
    /// <summary>
    /// The portable core as a library: signs in, lists courses, then books, gets and cancels one
    /// course, printing each answer. Settings come from the App.config beside the program.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // A missing argument, or a course id that is not a whole number (such as abc), prints
            // the usage and exits with 2.
            if (args.Length != 3 || !long.TryParse(args[2], out var courseId))
            {
                Console.WriteLine("usage: Reservation.Example USER PASSWORD COURSE-ID");
                return 2;
            }

            SettingsHelper.InitAppSettings();
            Console.WriteLine($"Backend {SettingsHelper.DataService}");

            var login = await DataServiceHelper.Login(args[0], args[1]);
            // A null answer counts as refused, and ?. keeps the message line from dereferencing
            // it.
            if (login == null || !login.Ok)
            {
                Console.WriteLine($"Sign-in refused: {login?.Message ?? "no answer"}");
                return 1;
            }
            Console.WriteLine($"Signed in as {args[0]}; resources: " +
                string.Join(", ", DataServiceHelper.Resources.Select(r => $"{r.ResourceId} {r.ResourceName}")));
            DataServiceHelper.UserResourceId = DataServiceHelper.Resources.First().ResourceId;

            var today = DateTime.Today;
            // For a 30-day month the range runs from day 1 to day 30, because
            // AddMonths(1).AddDays(-1) lands on the last day.
            var firstOfMonth = new DateTime(today.Year, today.Month, 1);
            Print($"Courses of {today:MMMM yyyy}", await DataServiceHelper.GetCourses(firstOfMonth, firstOfMonth.AddMonths(1).AddDays(-1)));
            await PrintBooked();

            Answer($"Book course {courseId}", await DataServiceHelper.BookCourse(courseId));
            await PrintBooked();

            var course = await DataServiceHelper.GetCourse(courseId);
            Answer($"Get course {courseId}", course);
            if (course.Ok)
                Console.WriteLine($"  {course.Course.Title} at {course.Course.Address}, {course.Course.Participants.Count()} participant(s)");

            // Cancel runs even if the get was refused; ?. passes null ids when Course is absent.
            Answer($"Cancel course {courseId}", await DataServiceHelper.CancelCourse(courseId, course.Course?.ScheduledProductId, course.Course?.ScheduledProductEventId));
            await PrintBooked();
            return 0;
        }

        static async Task PrintBooked() =>
            Print("Booked courses of the next four days", await DataServiceHelper.GetTodayBookedCourses(DateTime.Now.AddDays(4)));

        /// <summary>
        /// A null reply prints no answer; otherwise it prints ok or refused and the message.
        /// TrimEnd drops the trailing space when the message is null.
        /// </summary>
        static void Answer(string call, BaseResponse response) =>
            Console.WriteLine($"{call}: {(response == null ? "no answer" : response.Ok ? "ok" : "refused")} {response?.Message}".TrimEnd());

        static void Print(string title, CoursesResponse response)
        {
            Answer(title, response);
            // Skips the listing for a null reply as well as a refused one.
            if (response?.Ok != true)
                return;
            foreach (var c in response.Courses)
            {
                var product = c.ScheduledProductId == null ? "no scheduled product" : $"product {c.ScheduledProductId}, event {c.ScheduledProductEventId}";
                // Id is left-aligned and Duration right-aligned, each in three characters: Id 7
                // becomes '7  ' and Duration 90 becomes ' 90'.
                Console.WriteLine($"  #{c.Id,-3} {c.Date:ddd dd.MM. HH:mm} {c.Duration,3} min  {c.Title} ({product})");
            }
            Console.WriteLine($"  {response.Courses.Count()} course(s), {response.Courses.Sum(c => c.Duration)} min");
        }
    }
}
