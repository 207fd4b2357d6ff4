/*
 * Keeps the signed-in session in static properties and wraps the course service calls around it.
 * Login first clears the credentials, then, only on a successful sign-in, fills Token, UserName,
 * Password, ClientId, SystemUri and Resources. The wrappers with their own guard read those
 * fields, reach the service only when Token is non-blank, and turn exceptions into a not-Ok
 * response. The wrappers that take a ready request object pass it straight to a new
 * CoursesServices and let exceptions reach the caller. CheckIsTodayCoursesExist both reads and
 * writes the selected ids kept in DataModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Response;
using Reservation.PCL.Models.Requests;
using Reservation.PCL.Interfaces.Models;
using Reservation.PCL.Models.Response.EventResponce;
using Reservation.PCL.Models.Participant;
using Reservation.PCL.DataServices;

namespace Reservation.PCL.Helpers
{
    public static class DataServiceHelper
    {
        /// <summary>
        /// Login sets it to empty when it starts, and to the configured login token only when a
        /// sign-in succeeds. The wrappers that have their own catch test it for blank before
        /// contacting the service.
        /// </summary>
        public static string Token { get; set; }
        public static bool IsLogin { get; set; }
        public static string UserName { get; set; }
        /// <summary>
        /// Held in memory after a successful Login. It is sent with every guarded request and with
        /// the request built in CheckIsTodayCoursesExist.
        /// </summary>
        public static string Password { get; set; }
        /// <summary>
        /// Login resets it to 0. It is sent as it stands with each guarded call and with the
        /// CheckIsTodayCoursesExist request.
        /// </summary>
        public static long UserResourceId { get; set; }
        /// <summary>
        /// Like SystemUri and Resources, it is set only from a successful login response and is not
        /// cleared when Login starts. After a refused sign-in these three keep the values of the
        /// last successful one while Token is empty.
        /// </summary>
        public static Guid ClientId { get; set; }
        public static string SystemUri { get; set; }
        public static List<LoginResourcesResponse> Resources { get; set; }
        /// <summary>
        /// Custom format with two-digit day and month, a four-digit year, then a 12-hour clock with
        /// the AM/PM designator, so 14:05 is written as 02:05 PM. The slash and the designator
        /// follow the current culture when formatted.
        /// </summary>
        public static string DateTimeFormatFull = "dd/MM/yyyy hh:mm tt";
        public static bool LoadEvents = true;
        public static long ParticipantId { get; set; }

        public static long ScheduledProductEventParticipantId { get; set; }



        /// <summary>
        /// Like the other wrappers that take a request object, it creates a new CoursesServices for
        /// the call and adds no Token check or catch. It returns the service result unchanged, so
        /// failures surface as exceptions to the caller.
        /// </summary>
        public async static Task<ParticipantModel> GetParticipantAsync(ScheduledProductEventParticipantModel participantModel)
        {
            var service = new CoursesServices();
            return await service.GetParticipant(participantModel);
        }

        public async static Task<BaseResponse> ParticipantNoteRequestAsync(ChangeParticipantNoteRequest noteRequest)
        {
            var service = new CoursesServices();
            return await service.ParticipantNoteRequest(noteRequest);
        }

        public async static Task<BaseResponse> AssignParticipant(AssignParticipantToScheduledProduct assignParticipant)
        {
           

            var service = new CoursesServices();
            return await service.AssignParticipantRequest(assignParticipant);
        }

        public async static Task<CourseToScheduledProductEventResponse> GetScheduledProductEventInfo(GetScheduledProductEventInfoRequest eventInfoRequest)
        {
            var service = new CoursesServices();
            return await service.GetScheduledProductEventInfoRequest(eventInfoRequest);
        }

        /// <summary>
        /// CheckIsTodayCoursesExist calls this with a request that carries the session credentials
        /// itself; nothing here reads the static fields.
        /// </summary>
        public async static Task<CourseToScheduledProductResponse> GetListOfCourseEvents(GetScheduledProductEventsInfoRequest eventsInfoRequest)
        {
            var service = new CoursesServices();
            return await service.ServiceGetListOfCourseEventsAsync(eventsInfoRequest);
        }


        /// <summary>
        /// Reports failure through the returned response instead of throwing. appVersion defaults
        /// to an empty string and is passed to the service as given.
        /// </summary>
        public async static Task<ILoginResponse> Login(string userName, string password, string appVersion = "")
        {
            var loginResponse = new LoginResponse();

            // Clearing first means a refused or failed attempt leaves Token empty. The guarded
            // methods then refuse to contact the service until a later Login succeeds.
            Token = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            UserResourceId = 0;

            try
            {
                // The token comes from the LoginToken app setting through SettingsHelper, not from
                // the user, so InitAppSettings has to have run. It is blank when the setting is
                // missing or whitespace.
                var token = SettingsHelper.LoginToken;
                if (string.IsNullOrWhiteSpace(token))
                {
                    loginResponse.Ok = false;
                    loginResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return loginResponse;
                }

                var loginService = new LoginService();
                // If this await throws, loginResponse still holds the fresh LoginResponse created
                // above, and the catch marks that one as failed. A null result from the service is
                // returned as null.
                loginResponse = await loginService.Login(token, userName, password, appVersion);
                // Only an Ok response fills the session; a refused sign-in leaves it empty.
                if (loginResponse != null && loginResponse.Ok)
                {
                    Token = token;
                    UserName = userName;
                    Password = password;
                    ClientId = loginResponse.ClientId;
                    SystemUri = loginResponse.SystemUri;
                    Resources = loginResponse.Resources;
                }
            }
            catch (Exception e)
            {
                loginResponse.Ok = false;
                loginResponse.Message = "Crash during connect to service";
                // Login alone keeps the exception text in Error beside the fixed message; the
                // other methods discard the exception.
                loginResponse.Error = e.Message;
            }

            return loginResponse;
        }

        /// <summary>
        /// Asks for the courses booked from today up to the given date.
        /// </summary>
        public async static Task<CoursesResponse> GetTodayBookedCourses(DateTime date)
        {
            var coursesResponse = new CoursesResponse();
            try
            {
                // Tests the session Token set by Login, so a call before a successful sign-in gets
                // this not-Ok response without contacting the service.
                if (string.IsNullOrWhiteSpace(Token))
                {
                    coursesResponse.Ok = false;
                    coursesResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return coursesResponse;
                }

                var service = new CoursesServices();

                // If this call throws, coursesResponse is still the empty response created above,
                // and the catch marks it as failed. A null result skips the conversion and is
                // returned as null.
                coursesResponse = await service.GetTodayBookedCourses(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, date);

                if ((coursesResponse != null) && (coursesResponse.Ok))
                {
                    // If Courses is null, the loop throws and the catch below marks the received
                    // response not Ok. ToLocalTime treats an Unspecified Kind as UTC, so 10:00
                    // comes back as 12:00 in UTC+2; a value already of Local Kind stays as it is.
                    foreach (var course in coursesResponse.Courses)
                    {
                        course.Date = course.Date.ToLocalTime();
                    }
                }
            }
            catch (Exception)
            {
                coursesResponse.Ok = false;
                coursesResponse.Message =
                    "Crash during connect to service";
            }

            return coursesResponse;
        }

        /// <summary>
        /// Follows the same guard and catch pattern as GetTodayBookedCourses, but applies no
        /// local-time conversion to the result.
        /// </summary>
        public async static Task<CourseResponse> GetCourse(long id)
        {
            var courseResponse = new CourseResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    courseResponse.Ok = false;
                    courseResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return courseResponse;
                }

                var service = new CoursesServices();

                courseResponse = await service.GetCourse(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, id);
            }
            catch (Exception)
            {
                courseResponse.Ok = false;
                courseResponse.Message =
                    "Crash during connect to service";
            }

            return courseResponse;
        }

        public async static Task<BookCourseResponse> BookCourse(long id)
        {
            var courseResponse = new BookCourseResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    courseResponse.Ok = false;
                    courseResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return courseResponse;
                }

                var service = new CoursesServices();

                courseResponse = await service.BookCourse(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, id);
            }
            catch (Exception)
            {
                courseResponse.Ok = false;
                courseResponse.Message =
                    "Crash during connect to service";
            }

            return courseResponse;
        }

        /// <summary>
        /// The nullable scheduled product and event ids are passed on as given, null included.
        /// Nothing here checks them against DataModel.
        /// </summary>
        public async static Task<CancelCourseResponse> CancelCourse(long id, long? scheduledProductId, long? scheduledProductEventId)
        {
            var courseResponse = new CancelCourseResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    courseResponse.Ok = false;
                    courseResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return courseResponse;
                }

                var service = new CoursesServices();

                courseResponse = await service.CancelCourse(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, id, scheduledProductId, scheduledProductEventId);
            }
            catch (Exception)
            {
                courseResponse.Ok = false;
                courseResponse.Message =
                    "Crash during connect to service";
            }

            return courseResponse;
        }

        /// <summary>
        /// Matches AbsentParticipant in everything but the service method it calls; both leave null
        /// ids for the service to handle.
        /// </summary>
        public async static Task<CheckinParticiapntResponse> CheckinParticipant(long courseId, long personId, long? scheduledProductId, long? schedledProductEventId)
        {
            var checkinResponse = new CheckinParticiapntResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    checkinResponse.Ok = false;
                    checkinResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return checkinResponse;
                }

                var service = new CoursesServices();

                checkinResponse = await service.CheckinParticiapant(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, courseId, personId, scheduledProductId, schedledProductEventId);
            }
            catch (Exception)
            {
                checkinResponse.Ok = false;
                checkinResponse.Message =
                    "Crash during connect to service";
            }

            return checkinResponse;
        }

        public async static Task<AbsentParticiapntResponse> AbsentParticipant(long courseId, long personId, long? scheduledProductId, long? schedledProductEventId)
        {
            var absentResponse = new AbsentParticiapntResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    absentResponse.Ok = false;
                    absentResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return absentResponse;
                }

                var service = new CoursesServices();

                absentResponse = await service.AbsentParticiapant(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, courseId, personId, scheduledProductId, schedledProductEventId);
            }
            catch (Exception)
            {
                absentResponse.Ok = false;
                absentResponse.Message =
                    "Crash during connect to service";
            }

            return absentResponse;
        }

        /// <summary>
        /// beginDate and endDate go out unconverted. Course dates in an Ok result come back
        /// converted to local time, as in GetTodayBookedCourses.
        /// </summary>
        public async static Task<CoursesResponse> GetCourses(DateTime beginDate, DateTime endDate)
        {
            var coursesResponse = new CoursesResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    coursesResponse.Ok = false;
                    coursesResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return coursesResponse;
                }

                var service = new CoursesServices();

                coursesResponse = await service.GetCourses(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, beginDate, endDate);

                if ((coursesResponse != null) && (coursesResponse.Ok))
                {
                    foreach (var course in coursesResponse.Courses)
                    {
                        course.Date = course.Date.ToLocalTime();
                    }
                }
            }
            catch (Exception)
            {
                coursesResponse.Ok = false;
                coursesResponse.Message =
                    "Crash during connect to service";
            }

            return coursesResponse;
        }

        /// <summary>
        /// startDate and endDate are sent unchanged, and the result gets no time conversion. A
        /// blank Token gives the same not-Ok response as the other guarded methods.
        /// </summary>
        public async static Task<AddAppointmentResponse> AddAppointment(string title, string description, DateTime startDate,
            DateTime endDate)
        {
            var addAppointmentResponse = new AddAppointmentResponse();
            try
            {
                if (string.IsNullOrWhiteSpace(Token))
                {
                    addAppointmentResponse.Ok = false;
                    addAppointmentResponse.Message =
                        "Wrong connection token, please upgrade you application";
                    return addAppointmentResponse;
                }

                var service = new CoursesServices();

                addAppointmentResponse = await service.AddAppointment(Token, UserName, Password, UserResourceId,
                    ClientId, SystemUri, title, description, startDate, endDate);
            }
            catch (Exception)
            {
                addAppointmentResponse.Ok = false;
                addAppointmentResponse.Message =
                    "Crash during connect to service";
            }

            return addAppointmentResponse;
        }

        /// <summary>
        /// Builds the request from the session fields and the currently selected course in
        /// DataModel. Returns null when the service returns null or refuses, or no event starts
        /// today.
        /// </summary>
        public async static Task<ScheduledProductEventInfoModel> CheckIsTodayCoursesExist()
        {
            // Unlike the guarded methods, this one has no Token check or catch. A blank Token
            // still reaches the service, and exceptions from GetListOfCourseEvents propagate to
            // the caller.
            var request = new GetScheduledProductEventsInfoRequest
            {
                ClientId = ClientId,
                Password = Password,
                Token = Token,
                UserName = UserName,
                UserResourceId = UserResourceId,
                SystemUri = SystemUri,
                CourseId = DataModel.SelectedCourseId,
                ScheduledProductId = DataModel.ScheduledProductId
            };

            ScheduledProductEventInfoModel result = null;

            // ConfigureAwait(false) lets the rest of the method, including the DataModel writes,
            // continue without the caller's synchronization context, possibly on a thread-pool
            // thread.
            var listOfCourseEvents = await GetListOfCourseEvents(request).ConfigureAwait(false);

            if (listOfCourseEvents != null && listOfCourseEvents.Ok)
            {
                 // Compares the start in local time with the local date today; e.g. 23:30 UTC on
                 // the 4th is an event of the 5th in UTC+2. A refused request finds no event.
                 result = listOfCourseEvents.CourseToScheduledProduct.EventsInfos
                         .FirstOrDefault(p =>
                             p.StartDateTimeUtc.ToLocalTime().Year == DateTime.Now.Year &&
                             p.StartDateTimeUtc.ToLocalTime().Month == DateTime.Now.Month &&
                             p.StartDateTimeUtc.ToLocalTime().Day == DateTime.Now.Day);

                // Without a match, DataModel keeps its ids. With one, the event id is stored and
                // the course and scheduled product ids are overwritten with the response's values,
                // which keeps all three consistent for later calls.
                if (result != null)
                {
                    DataModel.ScheduledProductEventId = result.ScheduledProductEventId;
                    DataModel.ScheduledProductId = listOfCourseEvents.CourseToScheduledProduct.ScheduledProductId;
                    DataModel.SelectedCourseId = listOfCourseEvents.CourseToScheduledProduct.CourseId;
                }
            }

            return result;
        }

        public async static Task<BaseResponse> RemoveParticipantFromCourse(RemoveParticipantFromProductRequest removeParticipant)
        {
            var service = new CoursesServices();
            return await service.RemoveParticipantFromCourse(removeParticipant);
        }

        public async static Task<BaseResponse> RemoveParticipantFromEvent(RemoveParticipantFromProductEventRequest removeParticipant)
        {
            var service = new CoursesServices();
            return await service.RemoveParticipantFromEvent(removeParticipant);
        }
    }
}
