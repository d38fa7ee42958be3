namespace DalleVan
{
    /// <summary>
    /// Raised by NetworkChangeReceiver when the connection goes on or off line.
    /// </summary>
    public delegate void NetworkChangeReceiverEventHandler(object sender, NetworkChangeReceiverEventArgs e);
}
