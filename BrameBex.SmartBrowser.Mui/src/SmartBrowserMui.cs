using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xaml;
using Ac.Mui;

namespace BrameBex.SmartBrowser.Mui; 

public static class SmartBrowserMui
{
	/// <summary>
	/// Get a string from the desired string catalog according to the CultureInfo for current thread 
	/// </summary>
	/// <param name="mlCode">name of the string</param>
	/// <param name="defaultValue">default value to return if the string does not exist in the string catalog</param>
	/// <returns>the desired string (if exists) otherwise defaultValue if provided or the string itself</returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(string mlCode, string defaultValue = "")
	{
		// Looks up this assembly's catalog, not the caller's. NoInlining keeps this frame, since
		// inlining could make GetExecutingAssembly report the calling assembly.
		return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
	}
	
	/// <summary>
	/// Get a string from the desired string catalog according to the CultureInfo for current thread
	/// </summary>
	/// <param name="name">name of the string</param>
	/// <param name="arguments">array of string arguments</param>
	/// <returns>the desired string (if exists) otherwise name or stringValueArguments</returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(string name, object[] arguments)
	{
		// Like the overload above, this looks up this assembly's catalog, not the caller's.
		return Localization.GetString(Assembly.GetExecutingAssembly(), name, arguments);
	}
	
	public static void SetControlsText(Control container)
	{
		Localization.SetControlsText(container);
	}
}
