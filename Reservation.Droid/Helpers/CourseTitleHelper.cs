using System.Linq;
using Android.App;
using Reservation.PCL.Models;

namespace Reservation.Droid.Helpers
{
    /// <summary>
    /// The texts a course is listed with: its date and duration, and who takes part.
    /// </summary>
    public static class CourseTitleHelper
    {
        public static string PrepareCourseOverView(CourseModel course)
        {
            return string.Format("{0}\n{1}\n{2}", course.Title, PrepareParticipantDateTimeInfo(course), PrepareParticipantInfo(course));
        }

        public static string PrepareParticipantDateTimeInfo(CourseModel course)
        {
            return string.Format("{0} {1} {2}", course.Date.ToString("g"), course.Duration, Application.Context.Resources.GetText(Resource.String.hours));
        }

        /// <summary>
        /// One participant is named; otherwise their count is given.
        /// </summary>
        public static string PrepareParticipantInfo(CourseModel course)
        {
            var resources = Application.Context.Resources;
            int participantCount = course.Participants.Count();
            if (participantCount == 1)
            {
                PersonModel participant = course.Participants.First();
                return string.Format("{0}: {1} {2}", resources.GetText(Resource.String.participant), participant.FirstName, participant.LastName);
            }
            return string.Format("{0}: {1}", resources.GetText(Resource.String.participants), participantCount);
        }
    }
}
