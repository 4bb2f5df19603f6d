/*
 * Event data carrying a current and a maximum progress count.
 */
using System;
namespace SetApp.Events
{
	internal class ProgressEventArgs : EventArgs
	{
		#region Properties

		internal int CurrentProgress { get; set; }


		internal int MaxProgress { get; set; }

		#endregion
	}
}
