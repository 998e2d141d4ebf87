using System;
using System.Collections.ObjectModel;
using System.Web.UI.WebControls;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// The appearance settings of the portions of the grid.
	/// </summary>
	public class GridTableCellAppearance : Style
	{
	}

	/// <summary>
	/// The look and feel of a group: the top-level group, the child groups or the nested tables.
	/// </summary>
	public class GridGroupOptionsStyleInfo : Style
	{
	}

	/// <summary>
	/// The table-wide look and feel of the grid.
	/// </summary>
	public class GridTableOptionsStyleInfo : Style
	{
	}

	/// <summary>
	/// The collection of base styles used in the grid.
	/// </summary>
	public class GridTableBaseStyleCollection : Collection<Style>
	{
	}
}
