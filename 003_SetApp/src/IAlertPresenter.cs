using System.Threading.Tasks;

namespace SetApp
{
    /// <summary>
    /// A page that can show a simple alert, for code that is not a page itself.
    /// </summary>
    public interface IAlertPresenter
    {
        Task DisplayAlert(string title, string message, string cancel);

        Task<bool> DisplayAlert(string title, string message, string accept, string cancel);
    }
}
