using System;
using SetApp.Protocol.Commands;
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages.BaseViewModels
{
	/// <summary>
	/// Adds two valve check boxes on top of the base popup. Their state is read from bits 0 and 1
	/// of the valve bitmask, and each setter writes the new state back into that bitmask. When
	/// valve 2 is checked and counts as warm water, the first check box is forced on. This happens
	/// when a check box change event arrives.
	/// </summary>
	public abstract class CheckBoxValveSelectionPopupPageViewModel : BaseValveSelectionPopupPageViewModel
	{
		#region Members

		bool mCheckBoxV1Checked;
		bool mCheckBoxV2Checked;

		#endregion

		#region Constructor

		protected CheckBoxValveSelectionPopupPageViewModel(string valveBitmask, string flagsBitmask) : base(valveBitmask, flagsBitmask)
		{
			// These go through the property setters, so the bitmask is rewritten right away. This
			// works because the base constructor has already stored it.
			CheckBoxV1Checked = valveBitmask.IsBitSet(0);
			CheckBoxV2Checked = valveBitmask.IsBitSet(1);
		}

		#endregion

		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			CheckBoxV1Checked = ValveBitmask.IsBitSet(0);
			CheckBoxV2Checked = ValveBitmask.IsBitSet(1);
			// Refreshes the forced state, since `IsValve2WarmWater` may have just changed in the
			// base method.
			RaisePropertyChanged(nameof(ForceCheckBoxV1Checked));
		}

		#region Public Properties

		public bool CheckBoxV1Checked
		{
			get { return mCheckBoxV1Checked; }
			set
			{
				SetValue(ref mCheckBoxV1Checked, value);
				// The null-conditional leaves a null bitmask as null instead of throwing.
				ValveBitmask = ValveBitmask?.SetBit(1.ToString(), value);
			}
		}

		public string CheckBoxV1Text => LangManager.Current.GetLocal("flush_attr_current_valve1");

		public bool CheckBoxV2Checked
		{
			get { return mCheckBoxV2Checked; }
			set
			{
				SetValue(ref mCheckBoxV2Checked, value);
				ValveBitmask = ValveBitmask?.SetBit(2.ToString(), value);
			}
		}

		public string CheckBoxV2Text => LangManager.Current.GetLocal("flush_attr_current_valve2");

		/// <summary>
		/// False until `SetDefaultValue` has run, because `IsValve2WarmWater` starts false.
		/// </summary>
		public virtual bool ForceCheckBoxV1Checked => CheckBoxV2Checked && IsValve2WarmWater && true;
		#endregion

		#region Event Handlers

		public void CheckBoxChanged(object sender, EventArgs<bool> e)
		{
			// Changes from any sender other than the app's own check box control are ignored.
			if (!(sender is Controls.CheckBox))
				return;
			RaisePropertyChanged(nameof(ForceCheckBoxV1Checked));
			// The OR can only turn valve 1 on, never off. With V2 checked and warm water, V1
			// becomes true even if it was false.
			CheckBoxV1Checked = CheckBoxV1Checked || ForceCheckBoxV1Checked;
		}

		#endregion
	}
}
