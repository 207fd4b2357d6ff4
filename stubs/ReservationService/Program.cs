// Stands in for the booking backend, which cannot be had here: the routes the portable core calls, on an in-memory store.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Requests;
using Reservation.PCL.Models.Response;
using Reservation.PCL.Models.Response.EventResponce;

namespace ReservationService
{
    /// <summary>
    /// Form routes read the fields as the client sends them (the course calls send "Passwword"),
    /// JSON routes the request models; answers are the Reservation.PCL response models, serialised with
    /// Newtonsoft. Dates on the wire are UTC in DateFormat.
    /// </summary>
    public static class Program
    {
        const string DateFormat = "dd.MM.yyyy HH:mm:ss";

        public static void Main(string[] args) => Build(args, null).Run();

        /// <summary>
        /// Builds and starts the service on the given URL without logging, e.g.
        /// "http://127.0.0.1:0" for a free port; app.Urls then holds the bound address and
        /// app.Configuration["ConnectionToken"] the token. Each call has a freshly seeded store.
        /// </summary>
        public static WebApplication Start(string url)
        {
            var app = Build(Array.Empty<string>(), url);
            app.Start();
            return app;
        }

        static WebApplication Build(string[] args, string url)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            if (url != null)
            {
                builder.WebHost.UseUrls(url);
                builder.Logging.ClearProviders();
            }
            var app = builder.Build();
            Map(app, new Store(), app.Configuration);
            return app;
        }

        static BaseResponse Fail(string message) => new BaseResponse { Ok = false, Message = message, UserMessage = message };

        static long? Long(IFormCollection f, string key) => long.TryParse(f[key], out var value) ? value : (long?)null;

        static DateTime? Date(IFormCollection f, string key) =>
            DateTime.TryParseExact(f[key], DateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var value) ? value : (DateTime?)null;

        static void Map(WebApplication app, Store store, IConfiguration config)
        {
            string token = config["ConnectionToken"], user = config["Account:UserName"], password = config["Account:Password"];

            BaseResponse Refusal(string t, string u, string clientId) =>
                t != token ? Fail("Wrong connection token")
                : u != user ? Fail("Unknown user")
                : clientId != store.ClientId.ToString() ? Fail("Unknown client") : null;

            void Form(string route, Func<IFormCollection, object> handle, bool signedIn = true) =>
                app.MapPost(route, async (HttpRequest request) =>
                {
                    var f = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
                    lock (store)
                        return Reply((signedIn ? Refusal(f["Token"], f["UserName"], f["ClientId"]) : null) ?? handle(f));
                });

            void Json<T>(string route, Func<T, object> handle) where T : BaseRequest =>
                app.MapPost(route, async (HttpRequest request) =>
                {
                    T body = null;
                    try { body = JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync()); }
                    catch (JsonException) { }
                    lock (store)
                        return Reply(body == null ? Fail("The request body is missing or not valid JSON")
                            : Refusal(body.Token, body.UserName, body.ClientId.ToString()) ?? handle(body));
                });

            object Courses(IFormCollection f, Func<Course, DateTime, DateTime, bool> when, string fromKey, string toKey)
            {
                var resourceId = Long(f, "UserResourceId") ?? 0;
                if (!store.Resources.ContainsKey(resourceId)) return Fail($"Unknown resource {resourceId}");
                var from = fromKey == null ? DateTime.Today.ToUniversalTime() : Date(f, fromKey);
                var to = Date(f, toKey);
                if (from == null || to == null) return Fail($"Dates must be given as {DateFormat} (UTC)");
                return new CoursesResponse { Ok = true, Courses = store.Courses
                    .Where(c => c.ResourceId == resourceId && when(c, from.Value, to.Value))
                    .OrderBy(c => c.Date).Select(store.Model).ToList() };
            }

            object WithCourse(IFormCollection f, string key, Func<Course, object> handle)
            {
                var course = store.Course(Long(f, key) ?? 0);
                return course == null ? Fail($"Unknown course {f[key]}") : handle(course);
            }

            object Mark(IFormCollection f, bool participated) => WithCourse(f, "CourseId", course =>
            {
                var eventId = Long(f, "ScheduledProductEventId") ?? course.EventId;
                var booking = store.Bookings.FirstOrDefault(b => b.EventId == eventId && b.PersonId == Long(f, "PersonId"));
                if (booking == null) return Fail($"Participant {f["PersonId"]} is not booked on event {eventId}");
                booking.Participated = participated;
                return new BaseResponse { Ok = true, Message = participated ? "Checked in" : "Marked absent" };
            });

            object WithEvent(long productId, long eventId, Func<ProductEvent, object> handle)
            {
                var ev = store.Event(eventId);
                return ev == null || ev.ProductId != productId ? Fail($"Unknown event {eventId} of scheduled product {productId}") : handle(ev);
            }

            object WithBooking(long productId, long bookingId, long? participantId, Func<Booking, object> handle)
            {
                var booking = store.Booking(bookingId);
                return booking == null || store.Event(booking.EventId).ProductId != productId || (participantId ?? booking.PersonId) != booking.PersonId
                    ? Fail($"Unknown participant booking {bookingId} of scheduled product {productId}") : handle(booking);
            }

            Form("api/login", f =>
            {
                if (f["Token"] != token) return Fail("Wrong connection token");
                if (f["UserName"] != user || f["Password"] != password) return Fail("Wrong user name or password");
                return new LoginResponse { Ok = true, ClientId = store.ClientId, SystemUri = store.SystemUri,
                    Resources = store.Resources.Select(r => new LoginResourcesResponse { ResourceId = r.Key, ResourceName = r.Value }).ToList() };
            }, signedIn: false);

            Form("api/TodayCourses", f => Courses(f, (c, from, to) => c.Booked && c.Date >= from && c.Date <= to, null, "Date"));

            // The client sends local midnights in UTC, so EndDate's day is taken whole.
            Form("api/Courses", f => Courses(f, (c, from, to) => c.Date >= from && c.Date < to.AddDays(1), "BeginDate", "EndDate"));

            Form("api/Course", f => WithCourse(f, "Id", c => new CourseResponse { Ok = true, Course = store.Model(c) }));

            Form("api/Course/Book", f =>
            {
                if (!f.ContainsKey("Title"))
                    return WithCourse(f, "Id", c =>
                    {
                        if (c.Booked) return Fail($"Course {c.Id} is already booked");
                        c.Booked = true;
                        return new BookCourseResponse { Ok = true, Message = $"Course {c.Id} booked" };
                    });

                var resourceId = Long(f, "UserResourceId") ?? 0;
                DateTime? begin = Date(f, "BeginDate"), end = Date(f, "EndDate");
                if (!store.Resources.ContainsKey(resourceId)) return Fail($"Unknown resource {resourceId}");
                if (string.IsNullOrWhiteSpace(f["Title"])) return Fail("The appointment needs a title");
                if (begin == null || end == null || end <= begin) return Fail($"The appointment needs a begin before its end, as {DateFormat} (UTC)");
                var course = store.AddAppointment(resourceId, f["Title"].ToString().Trim(), f["Description"], begin.Value, end.Value);
                return new AddAppointmentResponse { Ok = true, Message = $"Appointment {course.Id} added" };
            });

            Form("api/Course/Cancel", f => WithCourse(f, "Id", c =>
            {
                var productId = Long(f, "ScheduledProductId");
                var eventId = Long(f, "ScheduledProductEventId");
                if ((productId != null && productId != c.ProductId) || (eventId != null && eventId != c.EventId))
                    return Fail($"Course {c.Id} is not event {eventId} of scheduled product {productId}");
                if (!c.Booked) return Fail($"Course {c.Id} is not booked");
                c.Booked = false;
                return new CancelCourseResponse { Ok = true, Message = $"Booking of course {c.Id} cancelled" };
            }));

            Form("api/Course/Checkin", f => Mark(f, true));
            Form("api/Course/Absent", f => Mark(f, false));

            Json<GetScheduledProductEventsInfoRequest>("api/course/events", r =>
            {
                var product = store.Product(r.ScheduledProductId != 0 ? r.ScheduledProductId : store.Course(r.CourseId)?.ProductId ?? 0);
                if (product == null) return Fail($"Unknown scheduled product {r.ScheduledProductId}");
                return new CourseToScheduledProductResponse { Ok = true, CourseToScheduledProduct = new CourseToScheduledProductModel
                {
                    CourseId = r.CourseId, ScheduledProductId = product.Id, Name = product.Name,
                    MaxParticipantsCount = product.MaxParticipants, Published = product.Status,
                    EventsInfos = store.Events.Where(e => e.ProductId == product.Id).OrderBy(e => e.Start).Select(store.Info).ToList()
                } };
            });

            Json<GetScheduledProductEventInfoRequest>("api/course/event", r => WithEvent(r.ScheduledProductId, r.ScheduledProductEventId, ev =>
                new CourseToScheduledProductEventResponse { Ok = true, CourseToScheduledProductEvent = new ScheduledProductEventModel
                {
                    CourseId = store.Courses.FirstOrDefault(c => c.EventId == ev.Id)?.Id ?? r.CourseId,
                    CommonInfo = store.Info(ev), Participants = store.Participants(ev.Id)
                } }));

            Json<ScheduledProductEventParticipantModel>("api/participants/get-participant", r =>
                WithBooking(r.ScheduledProductId, r.ScheduledProductEventParticipantId, null, b =>
                    new ParticipantResponse { Ok = true, Participant = store.Model(b) }));

            Json<ChangeParticipantNoteRequest>("api/participants/change-note", r =>
                WithBooking(r.ScheduledProductId, r.ScheduledProductEventParticipantId, r.ParticipantId, b =>
                {
                    b.Note = r.Note;
                    return new BaseResponse { Ok = true, Message = "Note saved" };
                }));

            Json<AssignParticipantToScheduledProduct>("api/participants/assign-new-participant", r =>
                WithEvent(r.ScheduledProductId, r.ScheduledProductEventId, ev =>
                {
                    var p = r.Participant;
                    if (string.IsNullOrWhiteSpace(p?.FirstName) || string.IsNullOrWhiteSpace(p.LastName))
                        return Fail("The participant needs a first and a last name");
                    if (store.Info(ev).ParticipantsCount >= store.Product(ev.ProductId).MaxParticipants)
                        return Fail("The event is full");
                    var booking = store.Book(ev, store.AddPerson(p));
                    return new ParticipantResponse { Ok = true, Message = "Participant added", Participant = store.Model(booking) };
                }));

            Json<RemoveParticipantFromProductRequest>("api/participants/remove-participant-from-product", r =>
            {
                var removed = store.Bookings.RemoveAll(b => b.PersonId == r.ParticipantId && store.Event(b.EventId).ProductId == r.ScheduledProductId);
                return removed == 0 ? Fail($"Participant {r.ParticipantId} is not in scheduled product {r.ScheduledProductId}")
                    : new BaseResponse { Ok = true, Message = $"Participant removed from {removed} event(s)" };
            });

            Json<RemoveParticipantFromProductEventRequest>("api/participants/remove-participant-from-product-event", r =>
                WithBooking(r.ScheduledProductId, r.ScheduledProductEventParticipantId, r.ParticipantId, b =>
                {
                    store.Bookings.Remove(b);
                    return new BaseResponse { Ok = true, Message = "Participant removed from the event" };
                }));
        }

        static IResult Reply(object response) => Results.Text(JsonConvert.SerializeObject(response), "application/json");
    }
}
