/*
 * Caches a resource set's string values in a dictionary so that GetString can look them up by key
 * and return null for any key it does not hold.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
namespace ILStandardLIB
{
	public abstract class RsrcMngrStndrd
	{
		public abstract string logName{ get; }
		protected ResourceManager RsrcManager;
		private Dictionary<string,string> m_Strings = new Dictionary<string,string>();

		protected void LoadResourceStrings()
		{
			// RsrcManager must be assigned before this runs; values that are not strings are
			// skipped, and each string is stored as AdjustResourceString returns it.
			ResourceSet set = RsrcManager.GetResourceSet(CultureInfo.CurrentUICulture,true,true);
			foreach(DictionaryEntry entry in set)
				if(entry.Value is string text)
					m_Strings[(string)entry.Key] = AdjustResourceString(text);
		}
		public virtual string AdjustResourceString(string s)
		{
			return s;
		}
		public abstract object GetObject(string s);

		public string GetString(string key)
		{
			string s;
			return m_Strings.TryGetValue(key,out s) ? s : null;
		}
	}
}
