/*
 * Holds the bindable display state of one update step (name, icon text and colours, rotation and
 * an optional status message), with each setter going through SetValue so bound views get change
 * notices.
 */
using System.Drawing;

using SetApp.Common;

#pragma warning disable IDE1006 // Naming Styles

namespace SetApp.Pages
{
	public partial class UpdateStepViewModel : BaseViewModel
	{
		public UpdateStepViewModel(string stepName)
		{
			StepName = stepName;
			// Starting with an empty message keeps StepUpdateVisible false until a message is set.
			StepUpdateMessage = string.Empty;
			RotateIcon = false;
		}

		public string IconString
		{
			get => mIconString;
			set => SetValue(ref mIconString, value);
		}

		public Xamarin.Forms.Color IconColor
		{
			get => mIconColor;
			set => SetValue(ref mIconColor, value);
		}

		public string StepName
		{
			get => mStepName;
			set => SetValue(ref mStepName, value);
		}

		public Xamarin.Forms.Color StepNameColor
		{
			get => mStepNameColor;
			set => SetValue(ref mStepNameColor, value);
		}

		public string StepUpdateMessage
        {
			get => mStepUpdateMessage;
			set
            {
				SetValue(ref mStepUpdateMessage, value);
				// StepUpdateVisible is computed from the message and has no setter, so its change
				// notice must be raised here.
				RaisePropertyChanged("StepUpdateVisible");
			} 
        }

		/// <summary>
		/// A null message counts as visible, since only the empty string compares equal here.
		/// </summary>
		public bool StepUpdateVisible => StepUpdateMessage != string.Empty;

		public bool RotateIcon
        {
			get => mRotateIcon;
			set => SetValue(ref mRotateIcon, value);
		}

		public double Rotation
        {
			get => mRotation;
			set => SetValue(ref mRotation, value);
		}


		private string mIconString;
		private string mStepName;
		private string mStepUpdateMessage;
		private bool mRotateIcon;
		private double mRotation;
	}
}
