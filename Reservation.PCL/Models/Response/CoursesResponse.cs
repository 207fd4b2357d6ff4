/*
 * Reply listing courses, which Program prints with their count and total minutes.
 */
using System.Collections.Generic;
using Reservation.PCL.Interfaces.Models;

namespace Reservation.PCL.Models.Response
{
    public class CoursesResponse : BaseResponse, ICoursesResponse
    {
        public IEnumerable<CourseModel> Courses { get; set; }
    }
}
