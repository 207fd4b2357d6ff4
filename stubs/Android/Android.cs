// Stands in for Android's own resources (Android.Resource) and the Android parts of Xamarin.Forms
// and Acr.UserDialogs.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android
{
    public static class Resource
    {
        public static class Layout
        {
            public const int SimpleSpinnerItem = 0x01090008;
            public const int SimpleSpinnerDropDownItem = 0x01090009;
        }
    }
}

namespace Acr.UserDialogs
{
    /// <summary>
    /// The package's dialogs are not rebuilt; the app uses nothing of them beyond Init.
    /// </summary>
    public static class UserDialogs
    {
        public static void Init(Activity activity)
        {
        }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Gives the Xamarin.Forms core this platform's services, so Device.OpenUri reaches the
        /// device.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.Forms.Internals;

    /// <summary>
    /// What the Xamarin.Forms core asks of the platform. The app only opens addresses, which the
    /// device shows; the rest is not used and not rebuilt.
    /// </summary>
    public class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => Looper.MyLooper() != Looper.MainLooper;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void OpenUriAction(Uri uri) => AndroidHost.OpenedUris.Add(uri);

        public void BeginInvokeOnMainThread(Action action) => Looper.MainLooper.Post(action);

        public Ticker CreateTicker() => throw NotUsed();

        public Assembly[] GetAssemblies() => throw NotUsed();

        public string GetHash(string input) => throw NotUsed();

        public string GetMD5Hash(string input) => throw NotUsed();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw NotUsed();

        public Color GetNamedColor(string name) => throw NotUsed();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw NotUsed();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw NotUsed();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw NotUsed();

        public void QuitApplication() => throw NotUsed();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw NotUsed();

        private static NotSupportedException NotUsed() => new NotSupportedException("Not part of the Android stand-in: the app does not use it.");
    }
}
