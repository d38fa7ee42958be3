namespace DalleVan
{
    /// <summary>
    /// Lets an embedded page (a Xamarin.Forms page, the splash) ask its host to move to another page.
    /// </summary>
    public interface IEmbeddedContentListener
    {
        /// <summary>
        /// Moves to the page named by pageCode (10001 main screen, 10002 list detail, 10003 geo AR).
        /// </summary>
        void ChangePage(int pageCode, object parameters);
    }
}
