using System.Threading.Tasks;
using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// The recognition screen as RecognitionWorkflow drives it: the content panel, progress,
    /// dialogs, skin, recognition mode, and saving the contents that come with a marker.
    /// </summary>
    public interface IRecognitionWorkflowListener
    {
        Task ShowModalView(Content contentToShow, ContentGroup docGroup, string markerId, int patternCode);
        void HideModalView();
        void ShowProgressBar(string title, string message);
        void HideProgressBar();
        void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl);
        void ChangeRecognitionMode(bool online);
        void SetRecognitionMenuItemVisible(bool visible);
        Task ChangeAppSkin(AppSkin skin);
        Task RestoreDefaultAppSkin();
        void StopRecognition(bool success);
        void SaveMarkerContent(Content content);
        void SaveMarkerContentGroup(ContentGroup contentGroup);
    }
}
