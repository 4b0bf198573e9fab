// Stand-in for the vendor product's defaults (VC.Products.Properties): the timeouts and intervals of
// the server's messaging, which a configuration section may replace.
namespace VC.Products
{
    public static partial class Properties
    {
        public static int ServerPollInterval => 3000;
        public static int ClientSendTimeout => 30000;
        public static int ClientAcceptTimeout => 60000;
        public static int ServerTotalTimeout => 180000;
        public static int ServerSendTimeout => 35000;
        public static int ServerAcceptTimeout => 65000;
        public static int MessageTotalTimeout => 300000;
        public static int MessageTimeout => 0;
        public static int MessageServiceInterval => 0;
        public static int StartConnectAttempt => 3;
        public static int StartConnectTimeout => 5000;
    }
}
