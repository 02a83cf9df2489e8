using System.Runtime.InteropServices;

namespace Epic.OnlineServices
{
	public static class SwitchBindings
	{
		/// <summary>
		/// Options go by ref, so native code receives a pointer.
		/// </summary>
		[DllImport("EOSSDK-Win64-Shipping", EntryPoint = "EOS_Initialize")]
		internal static extern Result EOS_Initialize(ref Platform.SwitchInitializeOptionsInternal options);
	}
}
