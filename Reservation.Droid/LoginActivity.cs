/*
 * Login screen. It reads the client number and password fields, checks that neither is blank, and
 * calls DataServiceHelper.Login with the app's version name. On success it marks the session as
 * logged in, saves the credentials to the LocalStorage preferences and opens ResourcesActivity. A
 * blank field, a rejected login or an exception each end in an alert and a false result.
 */
namespace Reservation.Droid
{
    using Acr.UserDialogs;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using Reservation.PCL.Helpers;
    using System;
    using System.Threading.Tasks;

    [Activity(Label = "pridara Booking App", MainLauncher = false, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@style/Theme.Trat")]
    public class LoginActivity : InputBaseActivity
    {
        Button _loginButton;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Keeps the inherited logout menu item inactive on this screen.
            this.IsLogin = true;

            this.SetContentView(Resource.Layout.login);
            this.InitControls();
        }

        private void InitControls()
        {
            // Acr.UserDialogs must be given the current activity before its dialogs can be used.
            UserDialogs.Init(this);
            _loginButton = this.FindViewById<Button>(Resource.Id.buttonLogin);
            _loginButton.Click += async (object sender, System.EventArgs e) =>
            {
                await TryLogin();
            };
        }

        private async Task<bool> TryLogin()
        {
            string login = FindViewById<Android.Widget.EditText>(Resource.Id.ClientNoLogin).Text;
            string password = FindViewById<Android.Widget.EditText>(Resource.Id.passwordLogin).Text;

            // Input made only of whitespace counts as blank and is rejected before any request is
            // sent.
            if (string.IsNullOrWhiteSpace(login) || string.IsNullOrWhiteSpace(password))
            {
                this.Alert(Resources.GetText(Resource.String.wrong_field_value), Resources.GetText(Resource.String.user_login_validation_message), "OK");
                return false;
            }

            ProgressDialog progressDialog = ProgressDialog.Show(this, "", Resources.GetText(Resource.String.checkin_progress_indicator), true);

            try
            {
                var context = this.ApplicationContext;
                // The installed version name is sent along with the credentials.
                var version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;

                PCL.Interfaces.Models.ILoginResponse resultLogin = await DataServiceHelper.Login(login, password, version);

                if (resultLogin != null && resultLogin.Ok)
                {
                    DataServiceHelper.IsLogin = true;

                    StoreUserData(login, password);
                    Intent activity = new Intent(this, typeof(ResourcesActivity));
                    this.StartActivity(activity);

                    // The finally block still dismisses the progress dialog on this early return.
                    return true;
                }

                progressDialog.Dismiss();
                // Reached when the response is null or not OK.
                this.Alert(Resources.GetText(Resource.String.wrong_field_value), Resources.GetText(Resource.String.user_auth_invalid) + ":\n\n" + Resources.GetText(Resource.String.user_auth_invalid_message), "OK");
            }
            catch (Exception)
            {
                progressDialog.Dismiss();
                this.Alert(Resources.GetText(Resource.String.wrong_field_value), Resources.GetText(Resource.String.data_loading_error), "OK");
            }
            finally
            {
                progressDialog.Dismiss();
            }

            return false;
        }

        private void StoreUserData(string login, string password)
        {
            // Stored under the same keys that MainActivity.CheckUserAuth reads for the automatic
            // login at the next start.
            ISharedPreferences preferences = this.ApplicationContext.GetSharedPreferences("LocalStorage", FileCreationMode.Private);
            ISharedPreferencesEditor editor = preferences.Edit();
            editor.PutString("Login", login);
            editor.PutString("Password", password);
            editor.Commit();
        }
    }
}
