/*
 * Declares a parameterless, void-returning delegate type for this namespace.
 */
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.iOS
{
	internal delegate void AppodealNativeDelegate();
}
