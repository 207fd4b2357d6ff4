using System.Threading.Tasks;

namespace Reservation.Droid.Interfaces
{
    /// <summary>
    /// What every page of the pager does: set itself up, fill its values and validate its input.
    /// </summary>
    public interface IBaseFragment
    {
        Task<bool> Validate();
        void Init();
        void InitControls();
        void InitValues();
    }
}
