/*
 * Event data for upload progress: current and total counts, an error code and a finished flag. All
 * values default to zero or false.
 */
using System;
namespace SetApp.HS2BTLib
{
	public class HSBleUploadEventArgs : EventArgs
	{
		public int Current { get; }
		public int Total { get; }
		public int ErrorCode { get; }
		public bool Finished { get; }

		public HSBleUploadEventArgs(bool finished = false, int current = 0, int total = 0, int error = 0)
		{
			Current = current;
			Total = total;
			Finished = finished;
			ErrorCode = error;
		}
	}
}
