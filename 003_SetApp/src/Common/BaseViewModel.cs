/*
 * Empty base class for view models; all behaviour comes from BaseNotificationObject.
 */
namespace SetApp.Common
{
    public class BaseViewModel : BaseNotificationObject
    {
        public BaseViewModel()
        {
        }
    }
}
