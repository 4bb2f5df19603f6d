namespace SetApp.Controls
{
    /// <summary>
    /// Platform side of CustomAlert, fetched through the DependencyService; it builds and shows
    /// the native dialog.
    /// </summary>
    public interface ICustomAlertLoader
    {
        void ShowAlert(CustomAlert dialog, CustomAlert.AlertType type);

        void HideAlert();

        void UpdateAlert(string title, string message);

        void UpdateProgress(float current, float total);
    }
}
