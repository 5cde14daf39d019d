using System.Configuration;

namespace Ralsavel.DVRClient.EventConfigurator
{
	static class CLocalizationManager
	{
		/// <summary>
		/// The locale id that the program's settings name under "Locale", or -1 when none.
		/// </summary>
		public static int GetLocale()
		{
			int lcid;
			return int.TryParse(ConfigurationManager.AppSettings["Locale"], out lcid) ? lcid : -1;
		}
	}
}
