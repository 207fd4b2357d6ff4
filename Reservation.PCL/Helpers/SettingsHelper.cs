/*
 * Exposes device details, the dialog service and values from the app configuration as static
 * members. InitAppSettings loads the configuration through PCLAppConfig. It has to run before
 * DataService, ServiceResponseTimeout or LoginToken are read, since each of these reads
 * ConfigurationManager.AppSettings on every access. A missing or blank setting gives an empty
 * string, or 15 for the timeout.
 */
using System.IO;
using System.Reflection;
using Reservation.PCL.Enums;
using PCLAppConfig;
using PCLAppConfig.FileSystemStream;
using Acr.UserDialogs;


namespace Reservation.PCL.Helpers
{
	public static class SettingsHelper
	{
	    public static int DisplayWidth { get; set; }
	    public static int DisplayHeight { get; set; }
        public static DeviceTypeEnum DeviceType { get; set; }
        public static string DeviceId { get; set; }
        public static IUserDialogs DialogService { get; set; }

	    public static void InitAppSettings()
	    {
            ConfigurationManager.Initialise(PortableStream.Current);
        }

	    public static string DataService
	    {
	        get
	        {
	            var dataService = ConfigurationManager.AppSettings["DataService"];
	            return !string.IsNullOrWhiteSpace(dataService) ? dataService : string.Empty;
	        }
	    }

	    public static int ServiceResponseTimeout
	    {
	        get
	        {
	            var timeoutStr = ConfigurationManager.AppSettings["ServiceResponseTimeout"];
	            // Text that is not a valid integer makes int.Parse throw rather than fall back to
	            // 15.
	            return !string.IsNullOrWhiteSpace(timeoutStr) ? int.Parse(timeoutStr) : 15;
	        }
	    }

        public static string LoginToken
        {
            get
            {
                var loginToken = ConfigurationManager.AppSettings["LoginToken"];
                return !string.IsNullOrWhiteSpace(loginToken) ? loginToken : string.Empty;
            }
        }

        /// <summary>
        /// Reads an embedded resource of this assembly into a string. If no resource has that name,
        /// the stream is null and the StreamReader constructor throws.
        /// </summary>
        private static string OpenFile()
        {
            var assembly = typeof(SettingsHelper).GetTypeInfo().Assembly;
            Stream stream = assembly.GetManifestResourceStream("PridaRa.TeacherCourses.Database.Settings.json");
            var jsonString = string.Empty;
            using (var reader = new StreamReader(stream))
            {
                jsonString = reader.ReadToEnd();
            }
            return jsonString;
        }

      
    }
}
