/*
 * Declares an empty public class in this namespace, with no members.
 */
using System.Xaml;

namespace BrameBex.SmartBrowser.Mui;

public class SmartBrowserMuiHack
{
}
