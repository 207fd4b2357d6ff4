/*
 * Base activity that supplies the shared options menu. It inflates the termsLink menu, restyles
 * and filters the submenu items before each display, and sends item taps to about, terms of use,
 * logout or resource switching. Logout clears the credentials held in DataServiceHelper and in the
 * LocalStorage shared preferences, then starts LoginActivity. The IsLogin property gates logout,
 * so subclasses that leave it true ignore the logout item.
 */
namespace Reservation.Droid
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Text;
    using Android.Text.Style;
    using Android.Views;
    using Reservation.PCL.Helpers;
    using Activites;

    [Activity(Label = "pridara Booking App", MainLauncher = false, Theme = "@android:style/Theme.Holo.Light", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class InputBaseActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
        }
        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// True by default. Logout runs only when this is false, and LoginActivity keeps it true.
        /// </summary>
        public bool IsLogin { get; set; } = true;
        private readonly string TermsOfUseLink = "https://www.pridara.example/en/contact/terms-conditions/";
        /// <summary>
        /// Подготовка меню приложения перед показом
        /// </summary>
        /// <param name="menu">Меню приложения</param>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            var sdkVersion = Android.OS.Build.VERSION.Sdk;
            int intSdkVersion = 0;
            // Styling and filtering apply only from API level 18 upward. If the SDK string does
            // not parse, the menu is shown unchanged.
            if (int.TryParse(sdkVersion, out intSdkVersion) && intSdkVersion > 17)
            {
                for (int i = 0; i < menu.Size(); i++)
                {
                    IMenuItem item = menu.GetItem(i);

                    for (int j = 0; j < item.SubMenu.Size(); j++)
                    {
                        IMenuItem subMenuItem = item.SubMenu.GetItem(j);
                        // The switch-resource entry stays hidden until DataServiceHelper reports a
                        // login.
                        if (subMenuItem.ItemId == Resource.Id.switch_resource_option && DataServiceHelper.IsLogin == false)
                        {
                            subMenuItem.SetVisible(false);
                        }
                        string title = subMenuItem.TitleFormatted.ToString();

                        SpannableString s = new SpannableString(title);

                        // The logout entry is found by matching its title to the logout string
                        // resource. It is hidden while no resource is chosen, which is when
                        // UserResourceId is 0.
                        if (DataServiceHelper.UserResourceId == 0 && title == Resources.GetText(Resource.String.logout))
                        {
                            subMenuItem.SetVisible(false);
                        }

                        // Applies the condensed font to the whole title. ExclusiveExclusive means
                        // text later inserted at either edge is not styled.
                        s.SetSpan(new TypefaceSpan("sans-serif-condensed"), 0, s.Length(), SpanTypes.ExclusiveExclusive);
                        subMenuItem.SetTitle(s);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Создание меню для приложения
        /// </summary>
        /// <param name="menu">Меню приложения</param>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // OnPrepareOptionsMenu later adjusts the items inflated here.
            this.MenuInflater.Inflate(Resource.Menu.termsLink, menu);

            return true;
        }

        /// <summary>
        /// Дейсвтие выполняемое при выборе пункта меню
        /// Об приложении, Пользовательские условия и т.д
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.about_option)
            {
                this.OpenAbout();
            }
            else if (item.ItemId == Resource.Id.terms_option)
            {
                OpenTermsOfUse();
            }
            else if (item.ItemId == Resource.Id.logout_option)
            {
                // In activities where IsLogin is true, the logout item does nothing.
                if (!this.IsLogin)
                {
                    this.Logout();
                }
            }
            else if (item.ItemId == Resource.Id.switch_resource_option)
            {
                this.ChangeResource();
            }
            return true;
        }

        private void ChangeResource()
        {
            var resourceIntent = new Intent(this, typeof(ResourcesActivity));
            this.StartActivity(resourceIntent);
        }

        /// <summary>
        /// Сообщение с информацией о приложении
        /// </summary>
        private void OpenAbout()
        {
            var context = this.ApplicationContext;
            // Reads the installed package's versionName and pairs it with a fixed environment
            // label.
            string version = $"Version: {context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName}\nApplication Environment: {"Production"}";

            this.Alert("pridara booking 2019", version, "OK");
        }

        private void OpenTermsOfUse()
        {
            // Device.OpenUri from Xamarin.Forms hands the link to the system. Forms is initialised
            // in MainActivity.OnCreate.
            Xamarin.Forms.Device.OpenUri(new System.Uri(TermsOfUseLink));
        }

        private void Logout()
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);

            alert.SetTitle(this.Resources.GetText(Resource.String.logout)).SetMessage(this.Resources.GetText(Resource.String.logout_message));
            // Confirming resets the in-memory session values first, then the stored ones.
            alert.SetPositiveButton("Ja", (senderAlert, args) =>
            {
                DataServiceHelper.IsLogin = false;
                DataServiceHelper.UserName = string.Empty;
                DataServiceHelper.Password = string.Empty;
                DataServiceHelper.Token = string.Empty;
                DataServiceHelper.UserResourceId = 0;

                ISharedPreferences preferences =
                    this.ApplicationContext.GetSharedPreferences("LocalStorage", FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                // Null values for Login and Password make MainActivity.CheckUserAuth skip the
                // automatic login on the next start.
                editor.PutString("Login", null);
                editor.PutString("Password", null);
                // Commit writes synchronously, before the login screen opens.
                editor.Commit();

                Intent loginIntent = new Intent(this, typeof(LoginActivity));
                this.StartActivity(loginIntent);
            });

            // Declining only closes the dialog.
            alert.SetNegativeButton("Nein", (senderAlert, args) =>
            {
                return;
            });

            alert.Show();
        }
    }
}
