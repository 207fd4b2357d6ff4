/*
 * Drives the app's pager after sign-in. Each test sends text commands to the Phone and asserts on
 * substrings of the returned screen dump: view ids, their text and style, dialogs, toasts, and the
 * pager's page out of 0-4. Two tests redirect the app mid-test to a server with fixed answers, to
 * check how screens react to refusals and empty bodies. FarEastPagerJobTests repeats one overview
 * tap with the process time zone moved fourteen hours east of UTC, then restores the previous
 * zone.
 */
using System;
using System.Threading.Tasks;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// On the device: the pager's overview, calendar, courses, event list and check-in
    /// pages, for resource 1 of the seed (see BackendTest).
    /// </summary>
    public class PagerJobTests : DeviceTest
    {
        /// <summary>
        /// Check-in's title for today's noon Yoga event: the course name, a bar, then the start
        /// converted to UTC and formatted by DateTime.ToString in the current culture.
        /// </summary>
        static readonly string TodaysYoga = "Yoga for beginners | " + DateTime.Today.AddHours(12).ToUniversalTime();

        [Fact]
        public void The_overview_counts_the_booked_courses_and_opens_check_in_or_the_event_list()
        {
            // The seeded overview for resource 1 shows four booked courses today, totalling 3
            // hours 15 minutes.
            var overview = SignedIn();
            Assert.Contains("overviewTodayValue TextView \"4 Kurse\"", overview);
            Assert.Contains("overviewDurationValue TextView \"3 stunde(s) 15 Minute(n) gebucht\"", overview);

            // A course with no events answers with a toast and does not navigate.
            Assert.Contains("-- toast: Zu diesem Kurs gibt es keine Veranstaltungen.", Do("tap Team meeting"));
            Assert.Contains("titleLabel TextView \"" + TodaysYoga, Do("tap RobotoButton#1"));
            // Swipe 0 returns to the overview. There, Pilates opens the event list on page 3
            // rather than check-in.
            var events = Do("swipe 0", "tap Pilates");
            Assert.Contains("pager1 ViewPager page 3 of 0-4", events);
            Assert.Contains("titleLabel TextView \"Pilates | Max. Teilnehmer:(8) / Status:Planning\"", events);
        }

        [Fact]
        public void The_calendar_marks_course_days_shows_a_range_and_adds_an_appointment()
        {
            SignedIn();
            // Page 1 is the calendar, where a day with courses is drawn with a star, as today is
            // here.
            Assert.Contains($"[{DateTime.Today.Day}*]", Do("swipe 1"));

            // Two day commands mark the start and end of a range, tomorrow to three days ahead.
            // That is why today's Yoga is missing from the course list on page 2.
            var courses = Do($"day {Day(1)}", $"day {Day(3)}", "tap buttonShowCourses");
            Assert.Contains("pager1 ViewPager page 2 of 0-4", courses);
            Assert.Contains("courseLabel TextView \"Kurse\"", courses);
            Assert.Contains("\"Team meeting\"", courses);
            Assert.DoesNotContain(TodaysYoga, courses);

            Do("swipe 1", "tap imageViewAddAppointment");
            // Adding with an empty title shows a hint dialog, which "button OK" must dismiss
            // before the form takes more input.
            Assert.Contains("Hinweis - Bitte einen Titel eingeben.", Do("tap buttonAppointmentAdd"));
            // Each picker is opened by tapping its field before the matching date or time command,
            // giving an appointment from 19:00 to 20:30 five days ahead.
            Do("button OK", "type editTextTextAppTitle Elternabend", "tap editTextTextAppDateStartDate", $"date {Day(5)}",
                "tap editTextTextAppDateStartTime", "time 19:00", "tap editTextTextAppDateEndDate", $"date {Day(5)}",
                "tap editTextTextAppDateEndTime", "time 20:30");
            Assert.Contains("-- dialog: Termin - Der Termin wurde gespeichert. [OK]", Do("tap buttonAppointmentAdd"));
            // A single day chosen once shows that day alone. The appointment counts as one course
            // ("Ein Kurs") of 90 minutes, which is 19:00 to 20:30.
            var day = Do("button OK", $"day {Day(5)}", "tap buttonShowCourses");
            Assert.Contains("courseLabel TextView \"Ein Kurs\"", day);
            Assert.Contains("19:00 90 Minuten", day);
            // Cancel closes the appointment form and returns to the calendar with its show-courses
            // button.
            Assert.Contains("buttonShowCourses", Do("swipe 1", "tap imageViewAddAppointment", "tap buttonAppointmentCancel"));
        }

        [Fact]
        public void A_course_card_opens_check_in_for_todays_event_or_else_the_event_list()
        {
            SignedIn();
            // The range from today to two days ahead yields cards showing each course's location
            // and participant count.
            var cards = Do("swipe 1", $"day {Day(0)}", $"day {Day(2)}", "tap buttonShowCourses");
            Assert.Contains("RobotoTextView#2 RobotoTextView \"Studio 1, Hauptstraße 5\"", cards);
            Assert.Contains("Teilnehmer: 3", cards);

            // Yoga has an event today, so its card opens check-in. Pilates, reached from tomorrow,
            // opens the event list, and five days ahead there are no courses at all.
            Assert.Contains("titleLabel TextView \"" + TodaysYoga, Do("tap Yoga for beginners"));
            Assert.Contains("titleLabel TextView \"Pilates | Max. Teilnehmer:(8)", Do("swipe 1", $"day {Day(1)}", "tap buttonShowCourses", "tap Pilates"));
            Assert.Contains("courseLabel TextView \"Keine Kurse\"", Do("swipe 1", $"day {Day(5)}", "tap buttonShowCourses"));
        }

        [Fact]
        public void The_event_list_steps_through_the_ranges_courses_and_opens_an_event()
        {
            SignedIn();
            var events = Do("swipe 1", $"day {Day(1)}", $"day {Day(3)}", "tap buttonShowCourses", "tap Pilates");
            Assert.Contains("TextView#3 TextView", events);
            Assert.Contains("Teilnehmer:3/8", events);
            // Asking for page 4 from the event list leaves the pager on page 3.
            Assert.Contains("pager1 ViewPager page 3 of 0-4", Do("swipe 4"));

            // nextCourseBtn and prevCourseBtn step through the courses of the chosen range, here
            // from Pilates to Yoga and back.
            Assert.Contains("titleLabel TextView \"Yoga for beginners | Max. Teilnehmer:(10) / Status:Planned\"", Do("tap nextCourseBtn"));
            Assert.Contains("titleLabel TextView \"Pilates", Do("tap prevCourseBtn"));
            // Event rows are labelled by their UTC start as dd/MM/yyyy. So the Pilates event three
            // days ahead at 18:00 local is tapped by that converted date.
            var second = DateTime.Today.AddDays(3).AddHours(18).ToUniversalTime();
            var checkIn = Do("tap " + second.ToString("dd/MM/yyyy"));
            Assert.Contains("pager1 ViewPager page 4 of 0-4", checkIn);
            Assert.Contains("\"Paul Wagner\"", checkIn);
            // A participant created from this event's check-in is added to it, and the title still
            // names the same event.
            var added = Do("tap createParticipant", "type EditText#1 Mia", "type EditText#2 Neumann", "tap Speichern");
            Assert.Contains("titleLabel TextView \"Pilates | " + second, added);
            Assert.Contains("\"Mia Neumann\"", added);
        }

        [Fact]
        public void Check_in_records_attendance_and_saves_a_note()
        {
            SignedIn();
            // The first course button opens today's Yoga check-in, whose first participant is Anna
            // Schmidt.
            Assert.Contains("TextView#2 TextView \"Anna Schmidt\"", Do("tap RobotoButton#1"));

            // Marks one participant present and one absent. Stepping to the next course and back
            // reloads the page, and bold labels then show that both marks were kept.
            Do("tap TextView#3", "tap TextView#9");
            var reloaded = Do("tap nextCourse", "tap prevCourse");
            Assert.Contains("TextView#3 TextView \"Anwesend\" bold", reloaded);
            Assert.Contains("TextView#9 TextView \"Abwesend\" bold", reloaded);

            var details = Do("tap TextView#5");
            Assert.Contains("\"Vorname: Anna\"", details);
            Assert.Contains("\"Merkmale:  Member;\"", details);
            // Saving the note shows a toast and turns the participant label orange (#ff6600); back
            // then returns to the overview on page 0.
            var saved = Do("type EditText#1 Bring a mat", "tap Speichern");
            Assert.Contains("-- toast: Die Notiz wurde gespeichert.", saved);
            Assert.Contains("TextView#5 TextView \"Teilnehmer\" #ff6600", saved);
            Assert.Contains("pager1 ViewPager page 0 of 0-4", Do("back"));
        }

        [Fact]
        public void Check_in_adds_and_removes_participants_and_steps_through_the_events()
        {
            SignedIn();
            // Opening the create form and leaving it with back checks that a reopened form has no
            // extra EditText#7 from the first one.
            Do("tap RobotoButton#1", "tap createParticipant", "back");
            Assert.DoesNotContain("EditText#7", Do("tap createParticipant"));
            // Empty first and last names are refused with a dialog.
            Assert.Contains("Bitte Vor- und Nachnamen eingeben.", Do("tap Speichern"));
            var added = Do("button OK", "type EditText#1 Mia", "type EditText#2 Neumann", "tap Speichern");
            Assert.Contains("TextView#17 TextView \"Mia Neumann\"", added);

            // Removing the new row "from the event" drops Mia Neumann from this event's list.
            Assert.DoesNotContain("Mia Neumann", Do("tap TextView#21", "button Aus der Veranstaltung"));
            Do("tap nextCourse");
            // On the event two days ahead, the removal "from the course" drops Lena Fischer while
            // Jonas Weber stays.
            var removed = Do("tap TextView#16", "button Aus dem Kurs");
            Assert.Contains("titleLabel TextView \"Yoga for beginners | " + DateTime.Today.AddDays(2).AddHours(12).ToUniversalTime(), removed);
            Assert.DoesNotContain("Lena Fischer", removed);
            Assert.Contains("Jonas Weber", removed);

            // Two steps back from the event two days ahead reach the Yoga event seven days ago at
            // noon.
            var first = DateTime.Today.AddDays(-7).AddHours(12).ToUniversalTime();
            Assert.Contains("titleLabel TextView \"Yoga for beginners | " + first, Do("tap prevCourse", "tap prevCourse"));
        }

        [Fact]
        public async Task A_course_whose_events_the_backend_refuses_opens_the_event_list()
        {
            SignedIn();
            // After sign-in, the app is pointed at a server whose every answer is Ok false.
            // Tapping Pilates then falls back to the event list on page 3.
            await using var server = await CoreTests.Serve(200, "{\"Ok\":false,\"Message\":\"Refused\"}", Backend.Configuration["ConnectionToken"]);

            Assert.Contains("pager1 ViewPager page 3 of 0-4", Do("tap Pilates"));
        }

        [Fact]
        public async Task An_empty_answer_is_reported_by_check_in_absence_and_the_appointment()
        {
            SignedIn();
            Do("tap RobotoButton#1");
            // The server starts only after check-in has loaded from the seeded backend. So only
            // the later actions meet the empty answers.
            await using var server = await CoreTests.Serve(200, "", Backend.Configuration["ConnectionToken"]);

            Assert.Contains("-- dialog: Einchecken - Fehler [OK]", Do("tap TextView#3"));
            Assert.Contains("-- dialog: Abwesend - Fehler [OK]", Do("button OK", "tap TextView#4"));
            Do("button OK", "swipe 1", "tap imageViewAddAppointment", "type editTextTextAppTitle Dentist");
            Assert.Contains("-- dialog: Termin - Der Termin wurde nicht gespeichert. [OK]", Do("tap buttonAppointmentAdd"));
            // The empty answer reaches the course list on page 2 as "Keine Kurse".
            Assert.Contains("courseLabel TextView \"Keine Kurse\"", Do("button OK", "swipe 2"));
        }
    }

    /// <summary>
    /// The overview on a phone far east of UTC, where a course's local day is not its UTC day.
    /// </summary>
    public class FarEastPagerJobTests : DeviceTest, IDisposable
    {
        /// <summary>
        /// Captures the process's TZ value, null included, before the constructor changes it, so
        /// Dispose can put it back.
        /// </summary>
        readonly string zone = Environment.GetEnvironmentVariable("TZ");

        /// <summary>
        /// Etc/GMT-14 is UTC+14, since the POSIX sign is inverted. A noon course there falls at
        /// 22:00 UTC on the previous day.
        /// </summary>
        public FarEastPagerJobTests() => UseZone("Etc/GMT-14");

        public void Dispose() => UseZone(zone);

        static void UseZone(string zone)
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            // TimeZoneInfo caches the local zone, so the cache is cleared for the new TZ to take
            // effect.
            TimeZoneInfo.ClearCachedData();
        }

        [Fact]
        public void Todays_course_opens_check_in()
        {
            SignedIn();
            // Despite the differing UTC day, today's course still opens check-in on page 4.
            Assert.Contains("pager1 ViewPager page 4 of 0-4", Do("tap RobotoButton#1"));
        }
    }
}
