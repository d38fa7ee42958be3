using System;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Shows a message with a cancel and a retry button; retry runs the given action.
    /// </summary>
    public interface ICancelRetryListener
    {
        void ShowCancelRetryMessage(string message, string cancelText, string retryText, Action retry);
    }
}
