/*
 * Reply with a single course; Program prints its details when Ok.
 */
using Reservation.PCL.Interfaces.Models;

namespace Reservation.PCL.Models.Response
{
    public class CourseResponse : BaseResponse, ICourseResponse
    {
        public CourseModel Course { get; set; }
    }
}
