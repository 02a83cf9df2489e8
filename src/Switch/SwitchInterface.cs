/*
 * Lets a managed delegate answer the native SDK's network-request callback. Initialize stores the
 * delegate in a shared static table and passes a static method to the native initializer, which
 * looks the delegate up and turns its bool into an int.
 */
namespace Epic.OnlineServices.Switch
{
    public delegate bool SwitchOnNetworkRequested();

    internal delegate int SwitchOnNetworkRequestedInternal();

    public sealed class SwitchInterface
    {
        public const int MinCacheStorageSizeKb = 2048;

        public static Result Initialize(SwitchOnNetworkRequested onNetworkRequested)
        {
            // The key must match the string that the static method looks up below.
            Helper.StaticCallbacks[nameof(SwitchOnNetworkRequestedInternalImplementation)] = onNetworkRequested;
            var options = new Platform.SwitchInitializeOptionsInternal { OnNetworkRequested = SwitchOnNetworkRequestedInternalImplementation };
            return SwitchBindings.EOS_Initialize(ref options);
        }

        [MonoPInvokeCallback(typeof(SwitchOnNetworkRequestedInternal))]
        internal static int SwitchOnNetworkRequestedInternalImplementation()
        {
            SwitchOnNetworkRequested callback;
            if (Helper.TryGetStaticCallback("SwitchOnNetworkRequestedInternalImplementation", out callback))
            {
                bool returnValue = callback();
                int returnValueInternal;
                // The native side expects an int, so the bool is converted here.
                Helper.Get(returnValue, out returnValueInternal);
                return returnValueInternal;
            }
            else
            {
                // When no delegate is registered, the helper's default int is returned.
                return Helper.GetDefault<int>();
            }
        }
    }
}
