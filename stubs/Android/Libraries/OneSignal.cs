// Stand-in for the OneSignal push SDK: it keeps the external user id the app sets.
namespace Com.OneSignal
{
    public partial class OneSignal
    {
        public static OneSignal Current { get; } = new OneSignal();

        public string ExternalUserId { get; private set; }

        public void SetExternalUserId(string externalId) => ExternalUserId = externalId;
    }
}
