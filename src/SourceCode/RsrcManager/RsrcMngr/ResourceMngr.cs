/*
 * Reads the assembly's embedded common resource table through a ResourceManager and overrides
 * base-class hooks to replace placeholder codes in resource strings with values chosen by the
 * running application's name.
 */
using System;
using System.Resources;
using System.Reflection;
namespace RsrcMngr
{
	using ILStandardLIB;
	public class ResourceMngr : RsrcMngrStndrd
	{ 
		public override string logName{ get { return "exnLog"; } }
		private string[] m_Codes = {"{APP}","{COMP}"};
		/// <summary>
		/// Rows line up with m_Codes by index, and the column is the index i picked in
		/// AdjustResourceString.
		/// </summary>
		private string[,] m_Values = { {"Syberel ExtrAXION","Contoso Kolay Metraj","QTO Booster"},
										 {"Syberel","Contoso","Fabrikam"}};

		public ResourceMngr()
		{
			
			RsrcManager = new ResourceManager("RsrcMngr.CommonResources",Assembly.GetExecutingAssembly());
			LoadResourceStrings();
		}
		public override string AdjustResourceString(string s)
		{
			// Column 0 is the default. A name containing "amp" picks column 1, and that check runs
			// before the others.
			int i = 0;
			if(ilStandardLIB.ApplicationName.IndexOf("amp",StringComparison.InvariantCultureIgnoreCase)>=0)
				i = 1;
			else if(ilStandardLIB.ApplicationName.IndexOf("mum",StringComparison.InvariantCultureIgnoreCase)>=0 || 
				    ilStandardLIB.ApplicationName.IndexOf("QTOBooster",StringComparison.InvariantCultureIgnoreCase)>=0)
				i = 2;
			// Each code is replaced everywhere it appears, and the result is trimmed.
			for(int a=0;a<m_Codes.Length;a++)
				if(s.IndexOf(m_Codes[a])>=0)
					s = s.Replace(m_Codes[a],m_Values[a,i]).Trim();
			return s;
		}
		
		public override object GetObject(string s)
		{
			return RsrcManager.GetObject(s);
		}
		
	}
}
