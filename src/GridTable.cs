using System;
using Syncfusion.Grouping;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// A table of the grid's engine.
	/// </summary>
	public class GridTable : Table
	{
		private GridCurrentRecordManager currentRecordManager = new GridCurrentRecordManager();

		/// <summary>
		/// Gets the manager of this table's current record.
		/// </summary>
		public GridCurrentRecordManager CurrentRecordManager
		{
			get
			{
				return currentRecordManager;
			}
		}
	}

	/// <summary>
	/// Manages the current record of a <see cref="GridTable"/>.
	/// </summary>
	public class GridCurrentRecordManager
	{
		private UpdateHelper updateHelper;

		/// <summary>
		/// Gets or sets the helper that ties this record manager to the grid; null until one is set.
		/// </summary>
		public UpdateHelper UpdateHelper
		{
			get
			{
				return updateHelper;
			}
			set
			{
				updateHelper = value;
			}
		}
	}

	/// <summary>
	/// Ties a table's record manager to the grid that shows the table.
	/// </summary>
	public class UpdateHelper
	{
		private GridGroupingControl grid;

		/// <summary>
		/// Creates the helper for a grid.
		/// </summary>
		public UpdateHelper(GridGroupingControl grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// Gets the grid this helper belongs to.
		/// </summary>
		public GridGroupingControl Grid
		{
			get
			{
				return grid;
			}
		}
	}

	/// <summary>
	/// A group of a <see cref="GridTable"/>.
	/// </summary>
	public class GridGroup : Element
	{
	}
}
