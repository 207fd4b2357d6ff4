/*
 * Returns a new ModernHttpClient native message handler on each call.
 */
using ModernHttpClient;

namespace Reservation.PCL.Helpers
{
    public static class HttpHelper
    {
        public static NativeMessageHandler GetMessageHandler()
        {
            return new NativeMessageHandler();
        }
    }
}
