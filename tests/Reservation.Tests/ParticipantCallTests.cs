/*
 * Calls DataServiceHelper's event and participant methods directly against the seeded backend,
 * without the app's screens. Read tests check event 102 with its bookings 304 to 306. Write tests
 * check their effect by reading state back: through Participant, through Event, or through Counts,
 * which gives participant numbers for four events.
 */
using System.Linq;
using System.Threading.Tasks;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Participant;
using Reservation.PCL.Models.Requests;
using Reservation.PCL.Models.Response;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// The event and participant calls of DataServiceHelper against the backend stand-in, on
    /// today's event 102 of product 1.
    /// </summary>
    public class ParticipantCallTests : BackendTest
    {
        /// <summary>
        /// The lookup key is the booking id (ScheduledProductEventParticipantId), not the
        /// participant id, so booking 305 yields participant 202.
        /// </summary>
        static Task<ParticipantModel> Participant(long bookingId) =>
            DataServiceHelper.GetParticipantAsync(Session(new ScheduledProductEventParticipantModel
            {
                ScheduledProductId = 1,
                ScheduledProductEventParticipantId = bookingId
            }));

        [Fact]
        public async Task An_event_comes_with_its_course_and_participants()
        {
            var ev = await Event(102);

            Assert.Equal((2L, 102L), (ev.CourseId, ev.CommonInfo.ScheduledProductEventId));
            // Each row is formatted as participant id, full name and booking id. Seeded
            // participants 201 to 203 pair in order with bookings 304 to 306.
            Assert.Equal(new[] { "201 Anna Schmidt 304", "202 Jonas Weber 305", "203 Lena Fischer 306" },
                ev.Participants.Select(p => $"{p.Id} {p.FullName} {p.ScheduledProductEventParticipantId}"));
            Assert.Equal("Knee injury: no deep squats", ev.Participants.ElementAt(1).ParticipatedNote);
        }

        [Fact]
        public async Task A_participant_is_got_with_the_note_of_the_booking()
        {
            var participant = await Participant(305);

            // Jonas Weber comes back with his email, the note stored on his booking, and a single
            // attribute.
            Assert.Equal((202L, "Jonas", "Weber", "jonas.weber@mail.test"), (participant.ParticipantId, participant.FirstName, participant.LastName, participant.Email));
            Assert.Equal("Knee injury: no deep squats", participant.ParticipatedNote);
            Assert.Equal("Beginner", participant.Attributes.Single().Name);
        }

        [Fact]
        public async Task A_note_is_changed()
        {
            var response = await DataServiceHelper.ParticipantNoteRequestAsync(Session(new ChangeParticipantNoteRequest
            {
                ParticipantId = 201,
                ScheduledProductId = 1,
                ScheduledProductEventParticipantId = 304,
                Note = "Gentle poses only"
            }));

            Assert.True(response.Ok);
            // The changed note is checked by fetching booking 304 again.
            Assert.Equal("Gentle poses only", (await Participant(304)).ParticipatedNote);
        }

        [Fact]
        public async Task A_new_participant_is_assigned_to_the_event()
        {
            // The cast to ParticipantResponse exposes the created Participant. Its booking id must
            // match that of the event's last participant.
            var response = (ParticipantResponse)await DataServiceHelper.AssignParticipant(Session(new AssignParticipantToScheduledProduct
            {
                ScheduledProductId = 1,
                ScheduledProductEventId = 102,
                Participant = new CreateParticipantModel { FirstName = "Nina", LastName = "Wolf", Email = "nina@mail.test", Sex = ParticipantSex.F }
            }));

            Assert.True(response.Ok);
            Assert.Equal("Nina Wolf", (await Event(102)).Participants.Last().FullName);
            Assert.Equal(response.Participant.ScheduledProductEventParticipantId, (await Event(102)).Participants.Last().ScheduledProductEventParticipantId);
            // Only the second count, event 102's, rises from 3 to 4.
            Assert.Equal(new[] { 3, 4, 3, 3 }, await Counts());
        }

        [Fact]
        public async Task A_participant_is_removed_from_one_event()
        {
            var response = await DataServiceHelper.RemoveParticipantFromEvent(Session(new RemoveParticipantFromProductEventRequest
            {
                ParticipantId = 203,
                ScheduledProductId = 1,
                ScheduledProductEventParticipantId = 306
            }));

            Assert.True(response.Ok);
            // Removal from one event lowers only event 102's count, from 3 to 2.
            Assert.Equal(new[] { 3, 2, 3, 3 }, await Counts());
        }

        [Fact]
        public async Task A_participant_is_removed_from_the_course_and_then_is_not_found()
        {
            var request = Session(new RemoveParticipantFromProductRequest { ParticipantId = 203, ScheduledProductId = 1 });

            var removed = await DataServiceHelper.RemoveParticipantFromCourse(request);
            // The same request is sent again after participant 203 has already left the course.
            var again = await DataServiceHelper.RemoveParticipantFromCourse(request);

            Assert.True(removed.Ok);
            // Removal from the course lowers every one of the four event counts from 3 to 2.
            Assert.Equal(new[] { 2, 2, 2, 2 }, await Counts());
            // The core turns the service's refusal into a bare Ok = false.
            Assert.Equal((false, null), (again.Ok, again.Message));
        }
    }
}
