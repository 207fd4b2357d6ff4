/*
 * Declares a response shape carrying a settable sequence of CourseModel items.
 */
using Reservation.PCL.Models;
using System.Collections.Generic;

namespace Reservation.PCL.Interfaces.Models
{
    public interface ICoursesResponse
    {
        IEnumerable<CourseModel> Courses { get; set; }
    }
}
