// Stands in for the Acr.UserDialogs package (not served here); its Android part, UserDialogs.Init,
// is in stubs/Android.
namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
    }
}
