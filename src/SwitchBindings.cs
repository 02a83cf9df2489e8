/*
 * Declares a native entry point that takes an options struct by reference, along with a result
 * enum, a no-op callback attribute and helpers for keyed callback lookup and bool conversion.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Epic.OnlineServices
{
	public static class SwitchBindings
	{
		[DllImport("EOSSDK-Win64-Shipping", EntryPoint = "EOS_Initialize")]
		internal static extern Result EOS_Initialize(ref Platform.SwitchInitializeOptionsInternal options);
	}

	public enum Result
	{
		Success = 0,
		NoConnection = 1
	}

	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	internal static class Helper
	{
		internal static readonly Hashtable StaticCallbacks = new Hashtable();

		/// <summary>
		/// A missing key yields null from the Hashtable, so this returns false with a default
		/// callback; an entry of another type also returns false.
		/// </summary>
		internal static bool TryGetStaticCallback<T>(string key, out T callback)
		{
			object value = StaticCallbacks[key];
			callback = value is T ? (T)value : default(T);
			return value is T;
		}

		internal static void Get(bool from, out int to)
		{
			// True becomes 1 and false becomes 0.
			to = from ? 1 : 0;
		}

		internal static T GetDefault<T>()
		{
			return default(T);
		}
	}

	namespace Platform
	{
		internal struct SwitchInitializeOptionsInternal
		{
			public Switch.SwitchOnNetworkRequestedInternal OnNetworkRequested;
		}
	}
}
