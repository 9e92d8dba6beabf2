namespace Policy_Tracker_Lite.java.util
{
    /// <summary>
    /// Told the coin balance once the backend has answered.
    /// </summary>
    public interface IOnWalletUpdated
    {
        void OnWalletUpdated(int WalletAmount);
    }
}
