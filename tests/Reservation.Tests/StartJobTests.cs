/*
 * Exercises the app's entry flow on the device. It covers what Start shows on first and later
 * launches, the sign-in dialogs, the resource spinner and its stored choice, and the options menu.
 * Within one test, each later Start shows the screen that follows from what the app stored
 * earlier: the credentials, the resource id, or their removal on logout.
 */
using Android.Content;
using Xunit;

namespace Reservation.Tests
{
    /// <summary>
    /// On the device: start, sign-in, resource choice and the options menu.
    /// </summary>
    public class StartJobTests : DeviceTest
    {
        [Fact]
        public void First_start_leads_to_sign_in_and_a_restart_signs_in_from_storage()
        {
            // A first launch shows the welcome screen with its Weiter button, and back from there
            // leaves to the home screen.
            Assert.Contains("ContinueButton Button \"Weiter\"", Start());
            Assert.StartsWith("== home screen", Do("back"));
            Start();
            Assert.StartsWith("== LoginActivity", Do("tap ContinueButton"));
            Do("type ClientNoLogin trainer", "type passwordLogin secret", "tap buttonLogin");

            // After a sign-in, a relaunch goes straight to the resource choice. Once a resource is
            // saved, it goes to the pager.
            Assert.StartsWith("== ResourcesActivity", Start());
            Do("tap resourseBtnSave");
            Assert.StartsWith("== PagerActivity", Start());
        }

        [Fact]
        public void Sign_in_refuses_an_empty_field_and_a_wrong_password_then_stores_the_right_one()
        {
            Start();
            Do("tap ContinueButton", "type ClientNoLogin trainer");

            // A missing password and a wrong one each give a dialog. Each dialog must be closed
            // with OK before the next attempt.
            Assert.Contains("-- dialog: Ungültige Eingabe - Bitte Benutzername und Passwort eingeben. [OK]", Do("tap buttonLogin"));
            Assert.Contains("Benutzername oder Passwort ist falsch. [OK]", Do("button OK", "type passwordLogin wrong", "tap buttonLogin"));
            Assert.StartsWith("== ResourcesActivity", Do("button OK", "type passwordLogin secret", "tap buttonLogin"));
            Assert.StartsWith("== ResourcesActivity", Start());
        }

        [Fact]
        public void The_chosen_resource_is_stored_and_its_courses_shown()
        {
            Start();
            var choice = Do("tap ContinueButton", "type ClientNoLogin trainer", "type passwordLogin secret", "tap buttonLogin");
            // The spinner lists the account's two resources, with Yoga Studio preselected.
            Assert.Contains("DynamicSpinner Spinner \"Yoga Studio\" of [Yoga Studio | Fitness Room]", choice);

            var pager = Do("pick DynamicSpinner Fitness Room", "tap resourseBtnSave");
            Assert.Contains("pager1 ViewPager page 0 of 0-4", pager);
            // Fitness Room has two courses today, against four for Yoga Studio.
            Assert.Contains("overviewTodayValue TextView \"2 Kurse\"", pager);
            Assert.Contains("currentSelecetdTxt TextView \": Fitness Room\"", Do("menu Ressource wechseln"));
            Assert.StartsWith("== PagerActivity", Do("tap selResOkButton"));
            // The stored choice survives a relaunch and still gives the Fitness Room overview.
            Assert.Contains("overviewTodayValue TextView \"2 Kurse\"", Start());

            // A stored resource that the account no longer has: the choice shows none as current.
            Android.App.Application.Context.GetSharedPreferences("LocalStorage", FileCreationMode.Private).Edit().PutString("ResourseId", "7").Commit();
            // A relaunch with resource id 7 written into LocalStorage leaves the current-resource
            // label empty.
            Start();
            Assert.Contains("currentSelecetdTxt TextView \"\"", Do("menu Ressource wechseln"));
        }

        [Fact]
        public void The_options_menu_shows_the_version_opens_the_terms_and_logs_out()
        {
            SignedIn();

            // The About entry shows the version and environment in a dialog, and the terms entry
            // opens a page in the browser.
            Assert.Contains("-- dialog: pridara booking 2019 - Version: 1.0 | Application Environment: Production [OK]", Do("menu Über die App"));
            Assert.Contains("-- opened in the browser: https://www.pridara.example/en/contact/terms-conditions/", Do("button OK", "menu Nutzungsbedingungen"));
            Assert.StartsWith("== ResourcesActivity", Do("menu Ressource wechseln"));
            Do("back", "menu Abmelden");
            // Answering Nein keeps the session: the pager stays, and the menu still reaches the
            // resource choice.
            Assert.StartsWith("== PagerActivity", Do("button Nein"));
            Assert.StartsWith("== ResourcesActivity", Do("menu Ressource wechseln"));
            Do("back");
            Assert.StartsWith("== PagerActivity", Start());
            // Answering Ja leads to the login screen, and the next launch starts at MainActivity
            // as on a first start.
            Assert.StartsWith("== LoginActivity", Do("menu Abmelden", "button Ja"));
            Assert.StartsWith("== MainActivity", Start());
        }
    }
}
