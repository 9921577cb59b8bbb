// Stand-in for the Java bridge of Xamarin.Android (Mono.Android): Java.Lang.Object, the JavaCast
// extensions of Java.Interop and Android.Runtime, and Android.Runtime.ResourceIdManager.
using System;

namespace Java.Lang
{
	public class Object
	{
	}
}

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		// Casts, and throws InvalidCastException where the object is no T: callers tell result kinds apart by it
		public static T JavaCast<T>(this Java.Lang.Object instance)
		{
			if (instance is T result)
				return result;
			throw new InvalidCastException(instance.GetType().Name + " is no " + typeof(T).Name);
		}
	}
}

namespace Android.Runtime
{
	public static class Extensions
	{
		public static T JavaCast<T>(this Java.Lang.Object instance)
		{
			return Java.Interop.JavaObjectExtensions.JavaCast<T>(instance);
		}
	}

	public static class ResourceIdManager
	{
		// The ids of a Resource class are final here: nothing to update
		public static void UpdateIdValues()
		{
		}
	}
}
