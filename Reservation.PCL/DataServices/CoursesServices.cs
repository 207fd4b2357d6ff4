/*
 * Wraps calls to the data service for courses, bookings, check-in, absence and participants. Each
 * method builds its address from SettingsHelper.DataService, posts one request through a new
 * HttpClient and parses the JSON reply into a response model. There are two request styles. The
 * calls that take credentials, user and client ids and a system address as separate arguments send
 * them form-encoded, with a timeout from settings. The participant and event calls serialize a
 * request object into a JSON body. The methods share no state beyond the date format constant, so
 * they can be called in any order, but their failure handling differs: some wrap every failure in
 * an Exception whose inner exception holds the cause, and others turn every failure into null.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Reservation.PCL.Helpers;
using Reservation.PCL.Interfaces.DataServices;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Participant;
using Reservation.PCL.Models.Requests;
using Reservation.PCL.Models.Response;

namespace Reservation.PCL.DataServices
{
    /// <summary>
    /// Every method creates and disposes its own HttpClient and handler, so no connection, header
    /// or timeout setting carries over from one call to the next.
    /// </summary>
    public class CoursesServices : ICoursesService, IBaseDataService
    {
        /// <summary>
        /// Dates go over the wire in this day-first, 24-hour pattern of the invariant culture,
        /// whatever the device's, after conversion to UTC, e.g.
        /// 2:30 PM local in UTC+1 on 5 March 2024 becomes "05.03.2024 13:30:00". The server must
        /// parse the same pattern.
        /// </summary>
        const string DATETIMEFORMAT = "dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// Posts the credential fields and a single date to TodayCourses and parses a
        /// CoursesResponse. The date is converted to UTC before formatting, so the server sees the
        /// UTC moment rather than the local day. For example, local midnight in UTC+1 is sent as
        /// 23:00:00 on the previous day.
        /// </summary>
        public async Task<CoursesResponse> GetTodayBookedCourses(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, DateTime date)
        {
            var url = $"{SettingsHelper.DataService}/api/TodayCourses";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                // The setting is treated as seconds, so a value of 30 gives a timeout of 30000 ms.
                // When the timeout expires, HttpClient cancels the request and the catch below
                // wraps the resulting exception.
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                // Every value goes into the form as a string. systemUri.ToString() is evaluated
                // here, outside the try, so a null systemUri throws a NullReferenceException
                // directly rather than the wrapped exception.
                var dict = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Date", date.ToUniversalTime().ToString(DATETIMEFORMAT, CultureInfo.InvariantCulture)),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                };

                // The form content and the response are both disposed by their using blocks once
                // the reply has been read.
                using (var content = new FormUrlEncodedContent(dict))
                {
                    try
                    {
                        using (var response = await client.PostAsync(url, content))
                        {
                            // Any status outside 2xx throws an HttpRequestException here, and the
                            // catch below wraps it.
                            response.EnsureSuccessStatusCode();
                            var json = await response.Content.ReadAsStringAsync();
                            // An empty or whitespace reply gives null instead of an exception. The
                            // return happens inside the try, so callers must handle null as well
                            // as a thrown exception.
                            if (string.IsNullOrWhiteSpace(json)) return null;

                            return JsonConvert.DeserializeObject<CoursesResponse>(json);
                        }
                    }
                    catch (Exception e)
                    {
                        // Every failure becomes an Exception with this message: an error status, a
                        // timeout, a transport error or malformed JSON. The original cause is kept
                        // as InnerException.
                        throw new Exception(
                            "GetTodayBookedCourses error",
                            e);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches one course by id, using the same credential fields as GetTodayBookedCourses. An
        /// empty reply gives null, and any other failure throws the wrapped exception.
        /// </summary>
        public async Task<CourseResponse> GetCourse(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, long id)
        {
            var url = $"{SettingsHelper.DataService}/api/Course";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                // The form content and response here are not inside using blocks. They are
                // released when the client is disposed or collected, not at a fixed point.
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Id", id.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<CourseResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "GetCourse error",
                        e);
                }
            }
        }

        /// <summary>
        /// Posts the credential fields and a course id to Course/Book. The outcome comes back in
        /// BookCourseResponse, null for an empty reply and a wrapped exception for any failure.
        /// </summary>
        public async Task<BookCourseResponse> BookCourse(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, long id)
        {
            var url = $"{SettingsHelper.DataService}/api/Course/Book";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Id", id.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<BookCourseResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "BookCourse error",
                        e);
                }
            }
        }

        /// <summary>
        /// Like BookCourse, but posts to Course/Cancel and also sends the optional scheduled
        /// product and event ids.
        /// </summary>
        public async Task<CancelCourseResponse> CancelCourse(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, long id, long? scheduledProductId, long? scheduledProductEventId)
        {
            var url = $"{SettingsHelper.DataService}/api/Course/Cancel";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                // A null scheduledProductId or scheduledProductEventId still sends its field, with
                // an empty value, because ToString on a nullable without a value returns an empty
                // string.
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Id", id.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductId", scheduledProductId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductEventId", scheduledProductEventId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<CancelCourseResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "CancelCourse error",
                        e);
                }
            }
        }

        /// <summary>
        /// Sends both courseId and personId together with the two optional ids to Course/Checkin.
        /// Null optional ids become empty fields, as in CancelCourse. The wrapped exception's
        /// message is only the method name.
        /// </summary>
        public async Task<CheckinParticiapntResponse> CheckinParticiapant(string token, string userName, string password, long userResourceId, Guid clientId, 
            string systemUri, long courseId, long personId, long? scheduledProductId, long? scheduledProductEventId)
        {
            var url = $"{SettingsHelper.DataService}/api/Course/Checkin";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("CourseId", courseId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("PersonId", personId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductId", scheduledProductId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductEventId", scheduledProductEventId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<CheckinParticiapntResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "CheckinParticiapant",
                        e);
                }
            }
        }

        /// <inheritdoc />
        public async Task<AbsentParticiapntResponse> AbsentParticiapant(string token, string userName, string password, long userResourceId,
            Guid clientId, string systemUri, long courseId, long personId, long? scheduledProductId, long? scheduledProductEventId)
        {
            // Sends the same fields as CheckinParticiapant. The two calls differ only in the
            // address and the response type they parse.
            var url = $"{SettingsHelper.DataService}/api/Course/Absent";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("CourseId", courseId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("PersonId", personId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductId", scheduledProductId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ScheduledProductEventId", scheduledProductEventId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<AbsentParticiapntResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "AbsentParticiapant",
                        e);
                }
            }
        }

        /// <summary>
        /// Sends the request as a JSON body, unlike the form-encoded calls above. No timeout is
        /// set, so the HttpClient default applies. An error status throws, as above.
        /// </summary>
        public async Task<BaseResponse> AssignParticipantRequest(AssignParticipantToScheduledProduct assignParticipant)
        {
            // Unlike the form-encoded calls, this one sends no credential fields. Whatever the
            // server needs must be inside the serialized request object.
            var url = $"{SettingsHelper.DataService}/api/participants/assign-new-participant";
            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                // Newtonsoft serializes the whole request object with default settings, so the
                // JSON property names are the model's property names.
                var httpContent = new StringContent(JsonConvert.SerializeObject(assignParticipant), Encoding.UTF8, "application/json");
                try
                {
                    // Posts, throws on an error status, then reads the body as one chain. There is
                    // a separate await for the response and for the body text.
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    // An empty body throws here, and the catch below wraps it. The form-encoded
                    // calls return null in the same situation.
                    if (string.IsNullOrEmpty(json)) throw new ArgumentNullException();

                    // The reply is parsed as ParticipantResponse but returned typed as
                    // BaseResponse. Callers must cast to reach participant data.
                    return JsonConvert.DeserializeObject<ParticipantResponse>(json);
                }
                catch (Exception ex)
                {
                    throw new Exception("AssignParticipantRequest", ex);
                }
            }
        }

        /// <summary>
        /// Fetches the courses between beginDate and endDate. Both bounds are sent in UTC and
        /// DATETIMEFORMAT, and failures are handled as in GetTodayBookedCourses.
        /// </summary>
        public async Task<CoursesResponse> GetCourses(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, DateTime beginDate, DateTime endDate)
        {
            var url = $"{SettingsHelper.DataService}/api/Courses";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                // ToUniversalTime leaves a value whose Kind is Utc unchanged but treats
                // Unspecified as local. A date built without a Kind is therefore shifted by the
                // device's offset before it is sent.
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("BeginDate", beginDate.ToUniversalTime().ToString(DATETIMEFORMAT, CultureInfo.InvariantCulture)),
                    new System.Collections.Generic.KeyValuePair<string, string>("EndDate", endDate.ToUniversalTime().ToString(DATETIMEFORMAT, CultureInfo.InvariantCulture)),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<CoursesResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "GetCourses error",
                        e);
                }
            }
        }

        /// <summary>
        /// Posts to the same address as BookCourse. It sends a title, a description and a date
        /// range instead of a course id.
        /// </summary>
        public async Task<AddAppointmentResponse> AddAppointment(string token, string userName, string password, long userResourceId, Guid clientId,
            string systemUri, string title, string description, DateTime beginDate, DateTime endDate)
        {
            var url = $"{SettingsHelper.DataService}/api/Course/Book";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromMilliseconds(SettingsHelper.ServiceResponseTimeout * 1000);
                // title.ToString() and description.ToString() run before the try. A null title or
                // description throws a NullReferenceException that is not wrapped, and no request
                // is sent.
                var content = new FormUrlEncodedContent(new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("Token", token),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                    new System.Collections.Generic.KeyValuePair<string, string>("Passwword", password),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserResourceId", userResourceId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Title", title.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("ClientId", clientId.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("Description", description.ToString()),
                    new System.Collections.Generic.KeyValuePair<string, string>("BeginDate", beginDate.ToUniversalTime().ToString(DATETIMEFORMAT, CultureInfo.InvariantCulture)),
                    new System.Collections.Generic.KeyValuePair<string, string>("EndDate", endDate.ToUniversalTime().ToString(DATETIMEFORMAT, CultureInfo.InvariantCulture)),
                    new System.Collections.Generic.KeyValuePair<string, string>("SystemUri", systemUri.ToString())
                });

                try
                {
                    var response = await client.PostAsync(url, content);

                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    if (string.IsNullOrWhiteSpace(json)) return null;

                    return JsonConvert.DeserializeObject<AddAppointmentResponse>(json);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        "AddAppointment",
                        e);
                }
            }
        }

        /// <summary>
        /// Returns the participant only when the server reports Ok. A server-side refusal gives
        /// null; an error status, a transport or parse failure, or an empty body, throws.
        /// </summary>
        public async Task<ParticipantModel> GetParticipant(ScheduledProductEventParticipantModel participantModel)
        {
            var url = $"{SettingsHelper.DataService}/api/participants/get-participant";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                // The model is sent as JSON. Newtonsoft includes null properties unless the
                // model's attributes say otherwise.
                var httpContent = new StringContent(JsonConvert.SerializeObject(participantModel), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    // Only an empty or null body throws here. A whitespace-only body reaches the
                    // deserializer.
                    if (string.IsNullOrEmpty(json)) throw new ArgumentNullException();

                    var response = JsonConvert.DeserializeObject<ParticipantResponse>(json);

                    // When Ok is false the result is null, even if the reply also carries a
                    // participant.
                    return response.Ok ? response.Participant : null;
                }
                catch (Exception ex)
                {
                    throw new Exception("GetParticipant error", ex);
                }
            }
        }

        /// <summary>
        /// Every failure ends in null: an empty body, a refusal, an error status, a timeout, a
        /// transport error or unparsable JSON. Only a non-null result has Ok set, and a caller
        /// cannot tell which failure happened.
        /// </summary>
        public async Task<BaseResponse> ParticipantNoteRequest(ChangeParticipantNoteRequest noteRequest)
        {
            string url = $"{SettingsHelper.DataService}/api/participants/change-note";
            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(noteRequest), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    // An empty body returns null without parsing. The catch below gives the same
                    // result for thrown failures.
                    if (string.IsNullOrEmpty(json)) return null;

                    var response = JsonConvert.DeserializeObject<BaseResponse>(json);

                    // A reply with Ok false is dropped and replaced by null, so any detail the
                    // server sent with the refusal is lost.
                    return response.Ok ? response : null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Posts the request object as JSON to course/events and returns the parsed reply whatever
        /// its Ok value, so the caller must check Ok. No timeout is set, so HttpClient's default
        /// applies.
        /// </summary>
        public async Task<Models.Response.EventResponce.CourseToScheduledProductResponse> ServiceGetListOfCourseEventsAsync(GetScheduledProductEventsInfoRequest eventsInfoRequest)
        {
            var url = $"{SettingsHelper.DataService}/api/course/events";

            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(eventsInfoRequest), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    if (string.IsNullOrEmpty(json)) return null;

                    return JsonConvert.DeserializeObject<Models.Response.EventResponce.CourseToScheduledProductResponse>(json);
                }
                catch (Exception)
                {
                    // Any exception, including an error status or malformed JSON, becomes null.
                    return null;
                }
            }
        }

        /// <inheritdoc />
        public async Task<BaseResponse> RemoveParticipantFromCourse(RemoveParticipantFromProductRequest removeParticipant)
        {
            // There are three possible outcomes. Ok true returns the server's reply. Ok false
            // falls through to a new BaseResponse with Ok false. An empty body or any exception
            // returns null. Callers must check for null before reading Ok.
            string url = $"{SettingsHelper.DataService}/api/participants/remove-participant-from-product";
            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(removeParticipant), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    if (string.IsNullOrEmpty(json)) return null;

                    var response = JsonConvert.DeserializeObject<BaseResponse>(json);

                    // When Ok is false, control leaves the using block and reaches the fallback
                    // response below. The client is disposed on the way out.
                    if (response.Ok)
                        return response;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            // Only Ok is set on this fallback, so any other data the server sent with the refusal
            // is dropped.
            return new BaseResponse
                   {
                       Ok = false
                   };
        }

        /// <summary>
        /// Targets a single scheduled event rather than the whole product. It returns the same
        /// three outcomes as RemoveParticipantFromCourse: the reply when Ok, a bare Ok false
        /// response on refusal, and null on an empty body or any failure.
        /// </summary>
        public async Task<BaseResponse> RemoveParticipantFromEvent(RemoveParticipantFromProductEventRequest removeParticipant)
        {
            string url = $"{SettingsHelper.DataService}/api/participants/remove-participant-from-product-event";
            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(removeParticipant), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    if (string.IsNullOrEmpty(json)) return null;

                    var response =
                        JsonConvert.DeserializeObject<BaseResponse>(json);

                    if (response.Ok)
                        return response;
                }
                catch (Exception)
                {
                    // This null covers error statuses, timeouts and parse failures alike. It is
                    // kept distinct from the Ok false response that a refusal produces.
                    return null;
                }
            }

            return new BaseResponse
                   {
                       Ok = false
                   };
        }


        /// <inheritdoc />
        public async Task<Models.Response.EventResponce.CourseToScheduledProductEventResponse> GetScheduledProductEventInfoRequest(GetScheduledProductEventInfoRequest eventInfoRequest)
        {
            // Fetches a single event. It mirrors the events list call: the reply is returned
            // whatever its Ok value, and every failure gives null.
            var url = $"{SettingsHelper.DataService}/api/course/event";
            var handler = new HttpClientHandler();
            using (var client = new HttpClient(handler))
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(eventInfoRequest), Encoding.UTF8, "application/json");
                try
                {
                    var json = await (await client.PostAsync(url, httpContent)).EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                    if (string.IsNullOrEmpty(json)) return null;

                    return JsonConvert.DeserializeObject<Models.Response.EventResponce.CourseToScheduledProductEventResponse>(json);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
