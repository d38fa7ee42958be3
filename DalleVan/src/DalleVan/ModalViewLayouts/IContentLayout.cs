using Com.Teltador.UI;

namespace DalleVan.ModalViewLayouts
{
    /// <summary>
    /// Extends the shared GartaTo.Commons.UI.IContentLayout with modal view handling.
    /// </summary>
    public interface IContentLayout : GartaTo.Commons.UI.IContentLayout
    {
        void SetModalView(ModalView modalView);
        void IsModalView(bool isModalView);
        void InstantiateView();
    }
}
