/*
 * Declares the asynchronous course operations: listing a day's booked courses or a date range,
 * fetching one course, booking and cancelling by course id, and resolving a participant.
 */
using Reservation.PCL.Models;
using Reservation.PCL.Models.Response;
using System;
using System.Threading.Tasks;

namespace Reservation.PCL.Interfaces.DataServices
{
    public interface ICoursesService : IBaseDataService
    {
        /// <summary>
        /// Each course call takes the same token, credential, resource, client and system arguments
        /// first, then its own date or id values.
        /// </summary>
        Task<CoursesResponse> GetTodayBookedCourses(string token, string userName, string password, long userResourceId, Guid clientId, string systemUri, DateTime date);
        Task<CourseResponse> GetCourse(string token, string userName, string password, long userResourceId, Guid clientId, string systemUri, long id);
        Task<BookCourseResponse> BookCourse(string token, string userName, string password, long userResourceId, Guid clientId, string systemUri, long id);
        /// <summary>
        /// The two nullable ids may be passed as null alongside the required course id.
        /// </summary>
        Task<CancelCourseResponse> CancelCourse(string token, string userName, string password, long userResourceId, Guid clientId, string systemUri, long id, long? scheduledProductId, long? scheduledProductEventId);
        Task<CoursesResponse> GetCourses(string token, string userName, string password, long userResourceId, Guid clientId, string systemUri, DateTime beginDate, DateTime endDate);

        Task<ParticipantModel> GetParticipant(ScheduledProductEventParticipantModel participantModel);
    }
}
