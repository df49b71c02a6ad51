/*
 * Declares an empty public class that has no fields or methods.
 */
using System.Runtime.CompilerServices;

namespace RenbeVel.SmartBrowser.Mui;

public class SmartBrowserMuiHack
{
}
