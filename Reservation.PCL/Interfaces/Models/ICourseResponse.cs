/*
 * Declares a response shape carrying one settable CourseModel.
 */
using Reservation.PCL.Models;

namespace Reservation.PCL.Interfaces.Models
{
    public interface ICourseResponse
    {
        CourseModel Course { get; set; }
    }
}
