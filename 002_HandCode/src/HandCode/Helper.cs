/*
 * Serves localized strings by integer ID. ChangeLanguage sets the current thread's culture and UI
 * culture, then builds a JsonHelper holding a JSON map of int keys to strings. GetString reads
 * from that map, so ChangeLanguage must run first or _JsonHelper is still null.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;

namespace HandCode
{
	public class Helper
	{
		static JsonHelper _JsonHelper;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string GetString(int StringID)
		{
			return _JsonHelper.GetString(StringID);
		}
		public static void ChangeLanguage(string Culture)
		{
			var NewCulture = new CultureInfo(Culture);
			Thread.CurrentThread.CurrentCulture = NewCulture;
			Thread.CurrentThread.CurrentUICulture = NewCulture;
			_JsonHelper = new JsonHelper(Culture);
		}
		private class JsonHelper
		{
			Dictionary<int, string> _StringsCollection;
			public JsonHelper(string Culture)
			{
				ChangeLanguage(Culture);
			}
			public string GetString(int StringID)
			{
			    return this._StringsCollection[StringID];
			}

			public void ChangeLanguage(string Culture)
			{
			    // The file name is the executing assembly's name, a space, then the culture, taken
			    // relative to the working directory.
			    this._StringsCollection = JsonConvert.DeserializeObject<Dictionary<int, string>>(File.ReadAllText(Assembly.GetExecutingAssembly().GetName().Name + ' ' + Culture));
			}
		}
	}
}
