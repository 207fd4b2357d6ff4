/*
 * Lets the user pick a resource by name from DataServiceHelper.Resources in a spinner, with the
 * currently chosen one shown beside a label. Saving looks up the id for the chosen name and puts
 * it in DataServiceHelper.UserResourceId and in shared preferences, then opens PagerActivity. OK
 * opens PagerActivity without changing anything.
 */
using System.Linq;

using Android.App;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;


using Reservation.Droid.Adapters;

using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Content.PM;
using Reservation.PCL.Enums;
using Reservation.PCL.Helpers;

namespace Reservation.Droid
{
    [Activity(Label = "Ressourcen ändern")]
    public class ResourcesActivity : Android.App.Activity
    {
        private Spinner dynamicSpinner;
        private ProgressBar progressBar;
        private Android.OS.Handler progressBarHandler = new Android.OS.Handler();
        public ResourcesActivity()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ResourcesView);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar1);
            InitControls();
        }
        private void InitControls()
        {
            dynamicSpinner = (Spinner)FindViewById(Resource.Id.DynamicSpinner);
            // Spinner positions follow the order of DataServiceHelper.Resources, since the names
            // are taken in that order.
            var list = DataServiceHelper.Resources.Select(p => p.ResourceName).ToArray();
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, list);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            dynamicSpinner.Adapter = adapter;

            var btnOK = FindViewById<Button>(Resource.Id.selResOkButton);
            var btnSave = FindViewById<Button>(Resource.Id.resourseBtnSave);
            TextView CurrentSelected = FindViewById<TextView>(Resource.Id.currentSelecetdTxt);
            CurrentSelected.Text = "";
            var currentResource = CurrentSelectedResource();
            if (currentResource != null)
            {
                // The name is shown after a colon and a space; with no current resource the text
                // stays empty.
                CurrentSelected.Text = ": "+ currentResource;
            }
            CurrentSelected.SetTextColor(Color.Black);
            btnOK.Click += (o, e) =>
            {
                // The bar is shown and then hidden again within this one handler, right after
                // StartActivity is requested.
                this.progressBar.Visibility = ViewStates.Visible;
            
                var pagerIntent = new Intent(this, typeof(PagerActivity));
                StartActivity(pagerIntent);
                this.progressBar.Visibility = ViewStates.Invisible;
            };

            btnSave.Click += (o, e) =>
            {
                // With no resources the spinner has nothing selected, and there is nothing to save.
                if (dynamicSpinner.SelectedItem == null)
                {
                    return;
                }
                this.progressBar.Visibility = ViewStates.Visible;
                string selectedName = dynamicSpinner.SelectedItem.ToString();
                // The selected name always comes from the list, so a match exists; if two
                // resources share a name, the id of the first one in the list is saved.
                var selectedId = DataServiceHelper.Resources.FirstOrDefault(p => p.ResourceName == selectedName).ResourceId;
                DataServiceHelper.UserResourceId = selectedId;
                // The id is kept both in DataServiceHelper for the running app and in shared
                // preferences on the device.
                StoreSelectedResource(selectedId);
                CurrentSelected.Text = ": "+selectedName;
                var pagerIntent = new Intent(this, typeof(PagerActivity));
                StartActivity(pagerIntent);
                this.progressBar.Visibility = ViewStates.Invisible;
            };
        }

        private void StoreSelectedResource(long id)
        {
            var settings = ApplicationContext.GetSharedPreferences("LocalStorage", FileCreationMode.Private);
            var editor = settings.Edit();
            // The id is saved as a string under the key "ResourseId" in "LocalStorage", so a
            // reader must use that same spelling and parse the value back to a number; Commit
            // writes before returning.
            editor.PutString("ResourseId",id.ToString());
            editor.Commit();
        }

        /// <summary>
        /// Returns null when the list is empty or missing, or when UserResourceId matches none of
        /// it. With UserResourceId 0 the first resource is shown.
        /// </summary>
        private string CurrentSelectedResource()
        {
            if (DataServiceHelper.Resources != null && DataServiceHelper.Resources.Count > 0)
            {
                
                if (DataServiceHelper.UserResourceId == 0)
                { 
                    // Resources has at least one entry here, so FirstOrDefault returns an item.
                    return DataServiceHelper.Resources.FirstOrDefault().ResourceName;
                }
                return DataServiceHelper.Resources.FirstOrDefault(p => p.ResourceId == DataServiceHelper.UserResourceId)?.ResourceName;


            }
            return null;
        }
    }

   
}
