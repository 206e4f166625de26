// The app's resource ids, in the form the Android build generates them from Resources/.
// It stands in the global namespace, so Splash (Alnotor.Warehouse.Compact) and
// NavigationMenuManager (in a namespace of its own) both resolve it.
#pragma warning disable 1591

public partial class Resource
{
	public partial class Drawable
	{
		public const int base_logotype_splash = 2130837504;
	}

	public partial class Id
	{
		public const int drawer_layout = 2131230720;
		public const int infolabel = 2131230721;
		public const int logo = 2131230722;
		public const int nav_view = 2131230723;
		public const int NavigationFormHeader = 2131230724;
		public const int version = 2131230725;
		public const int scan_button = 2131230726;
	}

	public partial class Layout
	{
		public const int Main = 2130903040;
		public const int nav_header = 2130903041;
		public const int Splash = 2130903042;
	}

	public partial class String
	{
		public const int app_name = 2131034112;
		public const int scan = 2131034113;
	}
}
