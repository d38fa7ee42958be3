using System.Threading.Tasks;

namespace GartaTo.Commons.UI
{
    /// <summary>
    /// A layout that shows a content and takes on a skin.
    /// </summary>
    public interface IContentLayout
    {
        Task ShowContent(ShowContentParameters parameters);
        Task ChangeSkin(ChangeSkinParameters parameters);
    }
}
