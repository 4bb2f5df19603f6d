namespace SetApp.HS2BTLib
{
	/// <summary>
	/// Versions and checksums read from a firmware file, e.g. RS 7, TS 3, SVN 1114.
	/// </summary>
	public class HSBleFirmwareInfo
	{
		public string ApplicationType { get; set; }
		public int ApplicationRS { get; set; }
		public int ApplicationTS { get; set; }
		public int ApplicationSVN { get; set; }
		public int ApplicationCRC { get; set; }
		public int BootloaderTS { get; set; }
		public int BootloaderCRC { get; set; }
	}
}
