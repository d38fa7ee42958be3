using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Base of DataProvider: holds the connection listener and saves the contents that come
    /// with a found marker.
    /// </summary>
    public abstract class IDataProvider
    {
        private IConnectionListener _connectionListener;

        public IConnectionListener ConnectionListener
        {
            get {
                return _connectionListener;
            }
        }

        protected IDataProvider(IConnectionListener connectionListener)
        {
            _connectionListener = connectionListener;
        }

        public abstract void SaveMarkerContent(Content content);

        public abstract void SaveMarkerContentGroup(ContentGroup contentGroup);
    }
}
