namespace Epic.OnlineServices.Switch
{
    public sealed class SwitchInterface
    {
        public const int MinCacheStorageSizeKb = 2048;

        /// <summary>
        /// Lets native code call this static method under Mono ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(SwitchOnNetworkRequestedInternal))]
        internal static int SwitchOnNetworkRequestedInternalImplementation()
        {
            SwitchOnNetworkRequested callback;
            // Looked up by this method's name, so the string must match the registration key.
            if (Helper.TryGetStaticCallback("SwitchOnNetworkRequestedInternalImplementation", out callback))
            {
                bool returnValue = callback();
                int returnValueInternal;
                Helper.Get(returnValue, out returnValueInternal);
                return returnValueInternal;
            }
            else
            {
                return Helper.GetDefault<int>();
            }
        }
    }
}
