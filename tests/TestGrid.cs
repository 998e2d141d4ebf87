using System;
using System.Web.UI;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;

namespace GridGrouping.Tests
{
	/// <summary>
	/// A grid whose state methods a test can call, as a page does.
	/// </summary>
	public class TestGrid : GridGroupingControl
	{
		public TestGrid()
		{
			TrackViewState();
		}

		public bool NeedsDataBinding
		{
			get { return RequiresDataBinding; }
		}

		public void EnsureBound()
		{
			EnsureDataBound();
		}

		/// <summary>
		/// Saves this grid's state as a page writes it and loads it into a new grid, as the next
		/// postback does.
		/// </summary>
		public TestGrid PostBack()
		{
			ObjectStateFormatter formatter = new ObjectStateFormatter();
			TestGrid next = new TestGrid();
			next.LoadViewState(formatter.Deserialize(formatter.Serialize(SaveViewState())));
			return next;
		}
	}
}
