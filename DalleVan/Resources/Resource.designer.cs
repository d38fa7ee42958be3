// The app's resource ids, kept by hand as Xamarin keeps Resources/Resource.designer.cs: each name
// matches a file, an android:id or a values entry under Resources/, one id range per type.
[assembly: global::Android.Runtime.ResourceDesignerAttribute("DalleVan.Resource", IsApplication=true)]

namespace DalleVan
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public const int circleButtonColor = 0x7f010000;
			public const int circleButtonTransitionTime = 0x7f010001;
		}

		public partial class Drawable
		{
			public const int ARTutorialSlide1 = 0x7f020000;
			public const int ARTutorialSlide2 = 0x7f020001;
			public const int ARTutorialSlide3 = 0x7f020002;
			public const int check = 0x7f020003;
			public const int check_un = 0x7f020004;
			public const int circle1 = 0x7f020005;
			public const int circle_selected = 0x7f020006;
			public const int collapse = 0x7f020007;
			public const int favorite_grey = 0x7f020008;
			public const int favorite_yellow = 0x7f020009;
			public const int ic_action_share_modal_view = 0x7f02000a;
			public const int LoaderGallery = 0x7f02000b;
		}

		public partial class Mipmap
		{
			public const int defaultIcon_right = 0x7f030000;
			public const int icon_bigMenu = 0x7f030001;
			public const int itFlag = 0x7f030002;
			public const int ukFlag = 0x7f030003;
		}

		public partial class Layout
		{
			public const int DaltalorMenuListView_Item = 0x7f040000;
			public const int DetailTextViewLayout = 0x7f040001;
			public const int HabitationContentLayout = 0x7f040002;
			public const int help = 0x7f040003;
			public const int help_item = 0x7f040004;
			public const int InfoContentLayout = 0x7f040005;
			public const int ListViewRow = 0x7f040006;
			public const int Main_Transacter_Layout = 0x7f040007;
			public const int pdf_viewer = 0x7f040008;
			public const int PhotoViewLayout = 0x7f040009;
			public const int recognition_main = 0x7f04000a;
			public const int remote_control = 0x7f04000b;
			public const int SplashScreen = 0x7f04000c;
			public const int swipe = 0x7f04000d;
		}

		public partial class Animation
		{
			public const int slide_in_left = 0x7f050000;
			public const int slide_in_right = 0x7f050001;
			public const int slide_out_left = 0x7f050002;
			public const int slide_out_right = 0x7f050003;
		}

		public partial class Raw
		{
			public const int Loader1080 = 0x7f060000;
			public const int Loader2160 = 0x7f060001;
		}

		public partial class Array
		{
			public const int daltalor_menu_items = 0x7f070000;
		}

		public partial class Color
		{
			public const int light_toolbar_color = 0x7f080000;
			public const int toolbar_color = 0x7f080001;
		}

		public partial class String
		{
			public const int helpText1 = 0x7f090005;
			public const int helpText2 = 0x7f090006;
			public const int helpText3 = 0x7f090007;
			public const int NavigationDrawerClose = 0x7f090008;
			public const int NavigationDrawerOpen = 0x7f090009;
			public const int skip = 0x7f09000a;
			public const int start = 0x7f09000b;
			public const int too_much_ram = 0x7f09000c;
			public const int too_much_ram_title = 0x7f09000d;
		}

		public partial class Id
		{
			public const int action_settings = 0x7f0b0000;
			public const int ball1 = 0x7f0b0001;
			public const int ball2 = 0x7f0b0002;
			public const int ball3 = 0x7f0b0003;
			public const int button_share = 0x7f0b0004;
			public const int buyText = 0x7f0b0005;
			public const int cartIcon = 0x7f0b0006;
			public const int cartLayout = 0x7f0b0007;
			public const int checkboxskip = 0x7f0b0008;
			public const int close_menu = 0x7f0b0009;
			public const int contactAddressDescription = 0x7f0b000a;
			public const int contactAddressLayout = 0x7f0b000b;
			public const int contactAttachmentDescription = 0x7f0b000c;
			public const int contactAttachmentLayout = 0x7f0b000d;
			public const int contactAttachmentTitle = 0x7f0b000e;
			public const int contactCoordDescription = 0x7f0b000f;
			public const int contactCoordLayout = 0x7f0b0010;
			public const int contactEmailDescription = 0x7f0b0011;
			public const int contactEmailLayout = 0x7f0b0012;
			public const int contactPhoneDescription = 0x7f0b0013;
			public const int contactPhoneLayout = 0x7f0b0014;
			public const int contactWebSiteDescription = 0x7f0b0015;
			public const int contactWebSiteLayout = 0x7f0b0016;
			public const int contactYoutubeDescription = 0x7f0b0017;
			public const int contactYoutubeLayout = 0x7f0b0018;
			public const int content_scrollview = 0x7f0b0019;
			public const int contentViewLayout = 0x7f0b001a;
			public const int daltalor_Menu_List_View = 0x7f0b001b;
			public const int daltalorWebSite = 0x7f0b001c;
			public const int daltalorWebSiteContainer = 0x7f0b001d;
			public const int description_contact = 0x7f0b001e;
			public const int descriptionDescription = 0x7f0b001f;
			public const int descriptionDescription2 = 0x7f0b0020;
			public const int descriptionTitle = 0x7f0b0021;
			public const int detailLayoutCloseImage = 0x7f0b0022;
			public const int detailLayoutExpandButton = 0x7f0b0023;
			public const int detailLayoutLocationIcon = 0x7f0b0024;
			public const int detailLayoutText = 0x7f0b0025;
			public const int detailLayoutTitle = 0x7f0b0026;
			public const int drawerLayout = 0x7f0b0027;
			public const int favoriteSocial = 0x7f0b0028;
			public const int headerLayout = 0x7f0b0029;
			public const int help_holder = 0x7f0b002a;
			public const int helpImage = 0x7f0b002b;
			public const int helpText = 0x7f0b002c;
			public const int image_contact = 0x7f0b002d;
			public const int item_detail_container = 0x7f0b002e;
			public const int linearImage = 0x7f0b002f;
			public const int linearImageContainer = 0x7f0b0030;
			public const int linearImageContainerParent = 0x7f0b0031;
			public const int loaderAnimView = 0x7f0b0032;
			public const int menu_open = 0x7f0b0033;
			public const int modalViewCloseIcon = 0x7f0b0034;
			public const int modalViewExpandBtn = 0x7f0b0035;
			public const int modalViewSurface = 0x7f0b0036;
			public const int nav_view_flContent = 0x7f0b0037;
			public const int navigationView = 0x7f0b0038;
			public const int oneImageOverCarousel = 0x7f0b0039;
			public const int photoViewCloseButton = 0x7f0b003a;
			public const int photoViewImage = 0x7f0b003b;
			public const int priceText = 0x7f0b003c;
			public const int progress_circular = 0x7f0b003d;
			public const int shareSocial = 0x7f0b003e;
			public const int skipCheckBoxLayout = 0x7f0b003f;
			public const int skipText = 0x7f0b0040;
			public const int socialCommerceLayout = 0x7f0b0041;
			public const int swipe_pager = 0x7f0b0042;
			public const int syncMarkerProgress = 0x7f0b0043;
			public const int titlell_contact = 0x7f0b0044;
			public const int toolbar = 0x7f0b0045;
			public const int videoPanoButton = 0x7f0b0046;
			public const int webview = 0x7f0b0047;
		}

		public partial class Menu
		{
			public const int menu_main = 0x7f0c0000;
		}

		public partial class Styleable
		{
			public static int[] CircleButton = new int[] { 0x7f010000, 0x7f010001 };
			public const int CircleButton_circleButtonColor = 0;
			public const int CircleButton_circleButtonTransitionTime = 1;
		}
	}
}
