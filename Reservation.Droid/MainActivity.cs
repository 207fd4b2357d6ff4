/*
 * Launcher activity. It initialises Xamarin.Forms and the app settings, then tries an automatic
 * login with the credentials saved in the LocalStorage preferences. If that succeeds,
 * CheckResources picks the next screen from the stored resource id or the available resources.
 * Otherwise the Main layout stays up, and its Continue button opens LoginActivity. The resource id
 * read during the login check is kept in a field for CheckResources.
 */
using Android.Content;
using Android.Support.V4.View;
using Android.Widget;
using Android.App;
using Android.OS;
using Reservation.Droid.Activites;
using Reservation.PCL.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using Exception = System.Exception;
using Reservation.PCL.Interfaces.Models;
using System.Net;
using System.Net.Security;

namespace Reservation.Droid
{
    [Activity(Label = "pridara Booking App", MainLauncher = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Icon = "@drawable/icon", Theme = "@android:style/Theme.NoTitleBar")]
    public class MainActivity : BaseActivity
    {
        private long resourceId;

        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms is initialised here so that later calls, such as Device.OpenUri in
            // InputBaseActivity, can work.
            Xamarin.Forms.Forms.Init(this, bundle);
            SettingsHelper.InitAppSettings();

            // Accepts a server certificate only when validation reported no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback = (_1, _2, _3, errors) => { return errors == SslPolicyErrors.None; };

            this.SetContentView(Resource.Layout.Main);

            ProgressDialog progressDialog = ProgressDialog.Show(this, "", Resources.GetText(Resource.String.load_login_options), true);
            // The Continue button is wired only after this await, so it has no handler while the
            // stored login is being checked.
            bool result = await this.CheckUserAuth();

            Button continueButton = this.FindViewById<Button>(Resource.Id.ContinueButton);
            continueButton.Click += (object sender, System.EventArgs e) =>
            {
                this.ContinueClick();
            };

            if (!result)
            {
                progressDialog.Dismiss();
            }
            else
            {
                this.CheckResources();
            }

            // Dismisses the dialog in every case, including after CheckResources has started the
            // next activity.
            progressDialog.Dismiss();
        }

        private void ContinueClick()
        {
            ProgressDialog progressDialog = ProgressDialog.Show(this, "", "Initializing...", true);
            try
            {
                Intent loginIntent = new Intent(this, typeof(LoginActivity));
                this.StartActivity(loginIntent);
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                progressDialog.Dismiss();
            }
        }

        private void CheckResources()
        {
            // A saved resource id takes priority. Otherwise a single available resource is picked
            // automatically, and with none or several the user chooses in ResourcesActivity.
            if (resourceId > 0)
            {
                DataServiceHelper.UserResourceId = resourceId;
                Intent pagerIntent = new Intent(this, typeof(PagerActivity));
                this.StartActivity(pagerIntent);
            }
            else if (DataServiceHelper.Resources != null && DataServiceHelper.Resources.Count == 1)
            {
                DataServiceHelper.UserResourceId = DataServiceHelper.Resources.FirstOrDefault().ResourceId;
                Intent pagerIntent = new Intent(this, typeof(PagerActivity));
                this.StartActivity(pagerIntent);
            }
            else
            {
                Intent resourceIntent = new Intent(this, typeof(ResourcesActivity));
                this.StartActivity(resourceIntent);
            }
        }

        private async Task<bool> CheckUserAuth()
        {
            ISharedPreferences preferences = this.ApplicationContext.GetSharedPreferences("LocalStorage", FileCreationMode.Private);

            var login = preferences.GetString("Login", null);
            var password = preferences.GetString("Password", null);
            // Convert.ToInt64 turns a missing (null) ResourseId into 0, which CheckResources
            // treats as no saved resource.
            resourceId = Convert.ToInt64(preferences.GetString("ResourseId", null));

            var context = this.ApplicationContext;
            var version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;

            try
            {
                // If either stored value is missing, no request is made and the user has to log in
                // manually.
                if (!string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(password))
                {
                    ILoginResponse response = await DataServiceHelper.Login(login, password, version);
                    if (response != null && response.Ok)
                    {
                        DataServiceHelper.IsLogin = true;
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch (Exception)
            {
                // If the login call throws, an alert is shown and the method returns false.
                this.Alert(Resources.GetText(Resource.String.settings_error), Resources.GetText(Resource.String.data_loading_error), "OK");
            }

            return false;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            // The null-conditional call means nothing happens when this layout has no pager1 view.
            ViewPager pager = (ViewPager)FindViewById(Resource.Id.pager1);
            pager?.SetCurrentItem(0, true);          
        }

        protected override void OnResume()
        {
            base.OnResume();
        }
    }
}
