namespace Reservation.Droid
{
    /// <summary>
    /// The columns of a participant's rows on the check-in page.
    /// </summary>
    public enum numTableLayoutWeights
    {
        zero = 0,
        one = 1,
        two = 2,
    }
}
