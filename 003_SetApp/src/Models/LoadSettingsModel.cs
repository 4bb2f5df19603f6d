/*
 * A plain holder for a name and description, their titles, an identifier and a click action.
 */
using System;
namespace SetApp.Models
{
	public class LoadSettingsModel
	{
		#region Properties

		public string Name { get; set; }
		public string Description { get; set; }
		public string NameTitle { get; set; }
		public string DescriptionTitle { get; set; }
		public string UniqueGUUID { get; set; }
		public Action ClickAction { get; set; }
		#endregion
	}
}
