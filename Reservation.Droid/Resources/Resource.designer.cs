// Resource ids of the app, as Xamarin.Android's build writes them into Resource.designer.cs.
namespace Reservation.Droid
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int ContinueButton = 0x7f050000;
            public const int ClientNoLogin = 0x7f050001;
            public const int passwordLogin = 0x7f050002;
            public const int buttonLogin = 0x7f050003;
            public const int pager1 = 0x7f050004;
            public const int currentSelecetdTxt = 0x7f050005;
            public const int DynamicSpinner = 0x7f050006;
            public const int resourseBtnSave = 0x7f050007;
            public const int selResOkButton = 0x7f050008;
            public const int progressBar1 = 0x7f050009;
            public const int overviewLayout = 0x7f05000a;
            public const int overviewTodayValue = 0x7f05000b;
            public const int overviewDurationValue = 0x7f05000c;
            public const int overviewTables = 0x7f05000d;
            public const int linearLayoutCustomCalendar = 0x7f05000e;
            public const int tableLayoutCalendarTopButtons = 0x7f05000f;
            public const int imageViewAddAppointment = 0x7f050010;
            public const int tableLayoutCalendar = 0x7f050011;
            public const int materialCalendarViewCalendar = 0x7f050012;
            public const int tableLayoutCalendarBottomButtons = 0x7f050013;
            public const int buttonShowCourses = 0x7f050014;
            public const int tableLayoutAppointment = 0x7f050015;
            public const int editTextTextAppTitle = 0x7f050016;
            public const int editTextTextAppDesc = 0x7f050017;
            public const int editTextTextAppDateStartDate = 0x7f050018;
            public const int editTextTextAppDateStartTime = 0x7f050019;
            public const int editTextTextAppDateEndDate = 0x7f05001a;
            public const int editTextTextAppDateEndTime = 0x7f05001b;
            public const int tableLayoutAppointmentBottomButtons = 0x7f05001c;
            public const int buttonAppointmentAdd = 0x7f05001d;
            public const int buttonAppointmentCancel = 0x7f05001e;
            public const int courseLabel = 0x7f05001f;
            public const int DateRangeLabel = 0x7f050020;
            public const int CoursesprogressBar = 0x7f050021;
            public const int Courses = 0x7f050022;
            public const int eventListMainLayout = 0x7f050023;
            public const int prevCourseBtn = 0x7f050024;
            public const int titleLabel = 0x7f050025;
            public const int nextCourseBtn = 0x7f050026;
            public const int progressBar2 = 0x7f050027;
            public const int eventsList = 0x7f050028;
            public const int mainLayout = 0x7f050029;
            public const int prevCourse = 0x7f05002a;
            public const int nextCourse = 0x7f05002b;
            public const int createParticipant = 0x7f05002c;
            public const int participantsList = 0x7f05002d;
            public const int about_option = 0x7f05002e;
            public const int terms_option = 0x7f05002f;
            public const int switch_resource_option = 0x7f050030;
            public const int logout_option = 0x7f050031;
        }

        public partial class Layout
        {
            public const int CheckInLayout = 0x7f030000;
            public const int CoursesFragment = 0x7f030001;
            public const int EventList = 0x7f030002;
            public const int LayoutCalendar = 0x7f030003;
            public const int Main = 0x7f030004;
            public const int OverviewView = 0x7f030005;
            public const int Pager = 0x7f030006;
            public const int ResourcesView = 0x7f030007;
            public const int login = 0x7f030008;
        }

        public partial class Menu
        {
            public const int termsLink = 0x7f0b0000;
        }

        public partial class String
        {
            public const int app_name = 0x7f060000;
            public const int continue_button = 0x7f060001;
            public const int login = 0x7f060002;
            public const int show_courses = 0x7f060003;
            public const int options = 0x7f060004;
            public const int about = 0x7f060005;
            public const int terms = 0x7f060006;
            public const int switch_resource = 0x7f060007;
            public const int logout = 0x7f060008;
            public const int logout_message = 0x7f060009;
            public const int load_login_options = 0x7f06000a;
            public const int checkin_progress_indicator = 0x7f06000b;
            public const int settings_error = 0x7f06000c;
            public const int data_loading_error = 0x7f06000d;
            public const int wrong_field_value = 0x7f06000e;
            public const int user_login_validation_message = 0x7f06000f;
            public const int user_auth_invalid = 0x7f060010;
            public const int user_auth_invalid_message = 0x7f060011;
            public const int mobile_enable_wifi_alert = 0x7f060012;
            public const int mobile_downloading_courses_events_list = 0x7f060013;
            public const int mobile_loading_courses = 0x7f060014;
            public const int mobile_error_message = 0x7f060015;
            public const int mobile_valid_one = 0x7f060016;
            public const int mobile_booked = 0x7f060017;
            public const int hours = 0x7f060018;
            public const int participant = 0x7f060019;
            public const int participants = 0x7f06001a;
            public const int error = 0x7f06001b;
            public const int warning = 0x7f06001c;
            public const int success = 0x7f06001d;
            public const int success_created = 0x7f06001e;
            public const int error_app = 0x7f06001f;
            public const int error_no_app_created = 0x7f060021;
            public const int error_no_app_title = 0x7f060022;
            public const int error_no_app_start_date = 0x7f060023;
            public const int error_no_app_start_time = 0x7f060024;
            public const int error_no_app_end_date = 0x7f060025;
            public const int error_no_app_end_time = 0x7f060026;
            public const int error_cant_find_courses = 0x7f060027;
            public const int LoadingCourses = 0x7f060028;
            public const int DisplayNoCourse = 0x7f060029;
            public const int DisplaySingleCourse = 0x7f06002a;
            public const int DisplayMultiCourse = 0x7f06002b;
            public const int CitaDetail_Error = 0x7f06002c;
            public const int CancelCourse = 0x7f06002d;
            public const int CancelCourseSuccess = 0x7f06002e;
            public const int ErrorTitle = 0x7f06002f;
            public const int ErrorContent = 0x7f060030;
            public const int attendants = 0x7f060031;
            public const int max_participants_count = 0x7f060032;
            public const int status = 0x7f060033;
            public const int load_events_message = 0x7f060034;
            public const int selectparticipant = 0x7f060035;
            public const int updatepage = 0x7f060036;
            public const int notenterfollowing = 0x7f060037;
            public const int createparticipant = 0x7f060038;
            public const int firstnamelabel = 0x7f060039;
            public const int secondnamelabel = 0x7f06003a;
            public const int email = 0x7f06003b;
            public const int phonenumber = 0x7f06003c;
            public const int mobilephonenuber = 0x7f06003d;
            public const int addnote = 0x7f06003e;
            public const int savebtn = 0x7f06003f;
            public const int cancel = 0x7f060040;
            public const int successfullyadd = 0x7f060041;
            public const int newparticipantassigningerror = 0x7f060042;
            public const int participantexists = 0x7f060043;
            public const int participantassigningerror = 0x7f060044;
            public const int onlyregisteredcoursesareavailable = 0x7f060045;
            public const int name = 0x7f060046;
            public const int newparticipant = 0x7f060047;
            public const int participantdetails = 0x7f060048;
            public const int participantattributes = 0x7f060049;
            public const int successfullysaved = 0x7f06004a;
            public const int checkin = 0x7f06004b;
            public const int markasabsent = 0x7f06004c;
            public const int checkinparticiapant = 0x7f06004d;
            public const int checkincomplete = 0x7f06004e;
            public const int checkinunsuccesfull = 0x7f06004f;
            public const int absentparticipant = 0x7f060050;
            public const int markasabsentunsuccesful = 0x7f060051;
            public const int remove = 0x7f060052;
            public const int alertdelete = 0x7f060053;
            public const int deleteSelectFromParticipant = 0x7f060054;
            public const int deleteallParticipant = 0x7f060055;
            public const int deleteselectedParticipant = 0x7f060056;
            public const int succesfullydelete = 0x7f060057;
        }
    }
}
