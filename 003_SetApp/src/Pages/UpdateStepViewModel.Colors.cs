/*
 * Two private color fields belonging to this partial view model class.
 */
namespace SetApp.Pages
{
	public partial class UpdateStepViewModel
	{
		private Xamarin.Forms.Color mIconColor;
		private Xamarin.Forms.Color mStepNameColor;
	}
}
