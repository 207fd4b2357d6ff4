// Stands in for the booking backend, which cannot be had here: its in-memory data, seeded at start.
using System;
using System.Collections.Generic;
using System.Linq;
using Reservation.PCL.Enums;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Participant;

namespace ReservationService
{
    public class Product { public long Id, ResourceId; public string Name, Address; public int Duration, MaxParticipants; public ScheduledProductStatus Status; }
    public class ProductEvent { public long Id, ProductId; public DateTime Start; }
    public class Course { public long Id, ResourceId; public string Title, Address; public DateTime Date; public int Duration; public long? ProductId, EventId; public bool Booked; }
    public class Person { public long Id; public string FirstName, LastName, Email, Phone; public string[] Attributes; }
    /// <summary>
    /// One participant booked on one event; its id is the ScheduledProductEventParticipantId.
    /// </summary>
    public class Booking { public long Id, EventId, PersonId; public string Note; public bool? Participated; }

    /// <summary>
    /// The data of one client with one trainer account. Seeded relative to the machine's local day
    /// at start; all times are kept in UTC. Ids: courses from 1, events from 101, participants from
    /// 201, event bookings from 301.
    /// </summary>
    public class Store
    {
        public readonly Guid ClientId = new Guid("5b0d3c1e-7a44-4c2b-9f61-2d8e0a9c4f17");
        public readonly string SystemUri = "studio-demo";
        public readonly Dictionary<long, string> Resources = new Dictionary<long, string> { [1] = "Yoga Studio", [2] = "Fitness Room" };
        public readonly List<Product> Products = new List<Product>();
        public readonly List<ProductEvent> Events = new List<ProductEvent>();
        public readonly List<Course> Courses = new List<Course>();
        public readonly List<Person> People = new List<Person>();
        public readonly List<Booking> Bookings = new List<Booking>();
        long _nextCourse = 1, _nextEvent = 101, _nextPerson = 201, _nextBooking = 301;

        public Store()
        {
            var today = DateTime.Today;
            // The last day of this month (at least 6 days on) and the 10th of next month.
            var later = Math.Max(DateTime.DaysInMonth(today.Year, today.Month) - today.Day, 6);
            var nextMonth = (new DateTime(today.Year, today.Month, 10).AddMonths(1) - today).Days;

            var anna = AddPerson("Anna", "Schmidt", "0170 1111111", "Member");
            var jonas = AddPerson("Jonas", "Weber", "0170 2222222", "Beginner");
            var lena = AddPerson("Lena", "Fischer", "0170 3333333");
            var paul = AddPerson("Paul", "Wagner", "0170 4444444", "Member", "Ten-visit card");
            var marie = AddPerson("Marie", "Becker", "0170 5555555");
            var felix = AddPerson("Felix", "Hoffmann", "0170 6666666", "Member");
            var sophie = AddPerson("Sophie", "Koch", "0170 7777777");
            var lukas = AddPerson("Lukas", "Richter", "0170 8888888", "Beginner");

            // Resource 1: courses 1-4 (events 101-104), 5-7 (events 105-107), 8; resource 2: courses 9-11.
            Seed(1, "Yoga for beginners", "Studio 1, Hauptstraße 5", 60, 10, ScheduledProductStatus.Planned, 12,
                new[] { anna, jonas, lena }, (-7, true), (0, true), (2, true), (later, false));
            Seed(1, "Pilates", "Studio 2, Hauptstraße 5", 45, 8, ScheduledProductStatus.Planning, 18,
                new[] { paul, marie, felix }, (1, true), (3, false), (nextMonth, false));
            AddCourse(1, "Team meeting", "Office, Hauptstraße 5", At(1, 9), 30, null, true);
            Seed(2, "Back fitness", "Fitness Room, Hauptstraße 7", 90, 12, ScheduledProductStatus.Planned, 15,
                new[] { sophie, lukas }, (0, true), (4, true), (nextMonth, false));

            Bookings.Where(b => b.PersonId == jonas.Id).ToList().ForEach(b => b.Note = "Knee injury: no deep squats");
            Bookings.First(b => b.PersonId == marie.Id).Note = "Comes 10 minutes late";
        }

        static DateTime At(int days, int hour) => DateTime.Today.AddDays(days).AddHours(hour).ToUniversalTime();

        Person AddPerson(string first, string last, string phone, params string[] attributes)
        {
            var person = new Person { Id = _nextPerson++, FirstName = first, LastName = last, Phone = phone, Attributes = attributes,
                Email = $"{first}.{last}@mail.test".ToLowerInvariant() };
            People.Add(person);
            return person;
        }

        Course AddCourse(long resourceId, string title, string address, DateTime date, int duration, ProductEvent ev, bool booked)
        {
            var course = new Course { Id = _nextCourse++, ResourceId = resourceId, Title = title, Address = address, Date = date,
                Duration = duration, ProductId = ev?.ProductId, EventId = ev?.Id, Booked = booked };
            Courses.Add(course);
            return course;
        }

        /// <summary>
        /// A product with one event and course per (day, booked) at the given local hour, every
        /// participant on every event; at past events the last one was absent, the others present.
        /// </summary>
        void Seed(long resourceId, string name, string address, int duration, int max, ScheduledProductStatus status, int hour,
            Person[] participants, params (int Day, bool Booked)[] days)
        {
            var product = new Product { Id = Products.Count + 1, ResourceId = resourceId, Name = name, Address = address,
                Duration = duration, MaxParticipants = max, Status = status };
            Products.Add(product);
            foreach (var (day, booked) in days)
            {
                var ev = new ProductEvent { Id = _nextEvent++, ProductId = product.Id, Start = At(day, hour) };
                Events.Add(ev);
                AddCourse(resourceId, name, address, ev.Start, duration, ev, booked);
                foreach (var person in participants)
                    Book(ev, person).Participated = day < 0 ? person != participants.Last() : (bool?)null;
            }
        }

        public Booking Book(ProductEvent ev, Person person)
        {
            var booking = new Booking { Id = _nextBooking++, EventId = ev.Id, PersonId = person.Id };
            Bookings.Add(booking);
            return booking;
        }

        public Person AddPerson(CreateParticipantModel p)
        {
            var person = AddPerson(p.FirstName.Trim(), p.LastName.Trim(), p.Phone ?? p.Mobile);
            person.Email = p.Email;
            return person;
        }

        public Course AddAppointment(long resourceId, string title, string description, DateTime begin, DateTime end) =>
            AddCourse(resourceId, title, description, begin, (int)(end - begin).TotalMinutes, null, true);

        public Product Product(long id) => Products.FirstOrDefault(p => p.Id == id);
        public ProductEvent Event(long id) => Events.FirstOrDefault(e => e.Id == id);
        public Course Course(long id) => Courses.FirstOrDefault(c => c.Id == id);
        public Booking Booking(long id) => Bookings.FirstOrDefault(b => b.Id == id);
        Person PersonOf(Booking b) => People.First(p => p.Id == b.PersonId);

        public ScheduledProductEventInfoModel Info(ProductEvent ev) => new ScheduledProductEventInfoModel
        {
            ScheduledProductId = ev.ProductId, ScheduledProductEventId = ev.Id, EventName = Product(ev.ProductId).Name,
            StartDateTimeUtc = ev.Start, ParticipantsCount = Bookings.Count(b => b.EventId == ev.Id)
        };

        public List<PersonModel> Participants(long? eventId) => Bookings.Where(b => b.EventId == eventId).Select(b =>
        {
            var p = PersonOf(b);
            return new PersonModel { Id = p.Id, FirstName = p.FirstName, LastName = p.LastName, FullName = $"{p.FirstName} {p.LastName}",
                Participated = b.Participated, ParticipatedNote = b.Note, ScheduledProductEventParticipantId = b.Id };
        }).ToList();

        public CourseModel Model(Course c) => new CourseModel
        {
            Id = c.Id, Title = c.Title, Address = c.Address, Date = c.Date, Duration = c.Duration,
            ScheduledProductId = c.ProductId, ScheduledProductEventId = c.EventId, Participants = Participants(c.EventId)
        };

        public ParticipantModel Model(Booking b)
        {
            var p = PersonOf(b);
            return new ParticipantModel { ParticipantId = p.Id, ScheduledProductEventParticipantId = b.Id, FirstName = p.FirstName,
                LastName = p.LastName, Email = p.Email, Phone = p.Phone, ParticipatedNote = b.Note,
                Attributes = p.Attributes.Select(a => new ParticipantAttributeModel { Name = a }).ToList() };
        }
    }
}
