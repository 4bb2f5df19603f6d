/*
 * An abstract popup view model that holds a valve bitmask string and a flags bitmask string.
 * `SetDefaultValue` reads bit 3 of the flags into `IsValve2WarmWater`, which stays false until it
 * is called. Subclasses or views assign the close, finish and cancel commands, which raise change
 * notifications through `SetValue`. `EmptyCommand` is preset to a command that does nothing. The
 * title and button texts come from the language manager.
 */
using System.Windows.Input;
using SetApp.Protocol.Commands;
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages.BaseViewModels
{
	public abstract class BaseValveSelectionPopupPageViewModel : BaseViewModel
	{
		protected bool IsValve2WarmWater { get; private set; }
		public string ValveBitmask { get; set; }
		public string FlagsBitmask { get; set; }

		ICommand mClosePopupCommand;
		ICommand mCancelCommand;
		ICommand mFinishCommand;
		ICommand mEmptyCommand;

		protected BaseValveSelectionPopupPageViewModel(string valveBitmask, string flagsBitmask)
		{
			ValveBitmask = valveBitmask;
			FlagsBitmask = flagsBitmask;
			EmptyCommand = new Command(() => { });
		}

		public virtual void SetDefaultValue()
		{
			// Throws if `FlagsBitmask` is null, since `IsBitSet` is called on it directly.
			IsValve2WarmWater = FlagsBitmask.IsBitSet(3);
		}

		#region Commands

		public ICommand ClosePopupCommand
		{
			get
			{
				return mClosePopupCommand;
			}
			set
			{
				SetValue(ref mClosePopupCommand, value);
			}
		}

		public ICommand FinishCommand
		{
			get
			{
				return mFinishCommand;
			}
			set
			{
				SetValue(ref mFinishCommand, value);
			}
		}

		public ICommand CancelCommand
		{
			get
			{
				return mCancelCommand;
			}
			set
			{
				SetValue(ref mCancelCommand, value);
			}
		}

		public ICommand EmptyCommand
		{
			get
			{
				return mEmptyCommand;
			}
			set
			{
				SetValue(ref mEmptyCommand, value);
			}
		}

		#endregion

		#region Public Properties

		public string Title => LangManager.Current.GetLocal("dialog_title_please_select");

		public string CancelButtonText => LangManager.Current.GetLocal("action_cancel");

		public string FinishButtonText => LangManager.Current.GetLocal("action_continue");

		#endregion
	}
}
