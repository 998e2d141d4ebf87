using System;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// An auto format of the grid: the CSS class that the grid renders while it is in use.
	/// </summary>
	public class GridAutoFormatSettingBase
	{
		private string baseCssClass;

		/// <summary>
		/// Creates the auto format with its base CSS class.
		/// </summary>
		public GridAutoFormatSettingBase(string baseCssClass)
		{
			this.baseCssClass = baseCssClass;
		}

		/// <summary>
		/// Gets the CSS class of the grid under this auto format.
		/// </summary>
		public string BaseCssClass
		{
			get
			{
				return baseCssClass;
			}
		}
	}

	/// <summary>
	/// The grid's own auto format helper: gives the auto format that the grid names.
	/// </summary>
	internal class GridAutoFormatImpl
	{
		private GridGroupingControl grid;

		internal GridAutoFormatImpl(GridGroupingControl grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// Returns the auto format named by the grid's AutoFormat; its base CSS class is that name.
		/// </summary>
		internal GridAutoFormatSettingBase GetCurrentAutoFormat()
		{
			return new GridAutoFormatSettingBase(grid.AutoFormat);
		}
	}
}
