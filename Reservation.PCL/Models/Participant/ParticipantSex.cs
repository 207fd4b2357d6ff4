/*
 * Maps participant sex to integer codes: Unknown is -1, M is 0, F is 1.
 */
namespace Reservation.PCL.Models.Participant
{
    public enum ParticipantSex
    {
        Unknown = -1,
        M = 0,
        F = 1
    }
}
