using System.Reflection;
namespace ILStandardLIB
{
	/// <summary>
	/// ApplicationName is empty when the host has no entry assembly.
	/// </summary>
	public static class ilStandardLIB
	{
		// The running application's name; a caller may set it before it creates its resource manager.
		public static string ApplicationName = Assembly.GetEntryAssembly() == null ? "" : Assembly.GetEntryAssembly().GetName().Name;
	}
}
