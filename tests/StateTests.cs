/*
 * Sends a grid through PostBack to check which settings view state keeps. Look-and-feel and schema
 * are kept only while their enable flags are set, the data source only in ViewState caching mode,
 * and table properties such as CellPadding always.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using Syncfusion.Web.UI.WebControls.Common;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;
using Xunit;

namespace GridGrouping.Tests
{
	public class StateTests
	{
		[Fact]
		public void LookAndFeelIsKeptWhileEnabled()
		{
			foreach (bool enabled in new bool[] { true, false })
			{
				TestGrid grid = new TestGrid();
				grid.EnableViewStateForLookAndFeel = enabled;
				grid.Images.BtnFirst = "~/img/first.gif";
				grid.Options.ShowHeaderGroupingIndicators = true;
				grid.TableOptions.BackColor = Color.Yellow;

				TestGrid next = grid.PostBack();
				// With the flag off, each setting returns to its default: the image to
				// "~/images/btnFirst.gif", the indicators to false and the back colour to
				// Color.Empty.
				Assert.Equal(enabled ? "~/img/first.gif" : "~/images/btnFirst.gif", next.Images.BtnFirst);
				Assert.Equal(enabled, next.ShowHeaderGroupingIndicators);
				Assert.Equal(enabled ? Color.Yellow : Color.Empty, next.TableOptions.BackColor);
			}
		}

		[Fact]
		public void ModifiedSchemaIsKeptWhileEnabled()
		{
			foreach (bool enabled in new bool[] { true, false })
			{
				TestGrid grid = new TestGrid();
				grid.EnableViewStateForSchema = enabled;
				grid.TableDescriptor.Columns.Add(new GridColumnDescriptor("Total"));

				TestGrid next = grid.PostBack();
				// When the schema is kept, the added Total column is the only column, since no
				// source was bound, and it still counts as a modified schema.
				Assert.Equal(enabled ? 1 : 0, next.TableDescriptor.Columns.Count);
				Assert.Equal(enabled, next.ShouldSerializeTableDescriptor());
			}
		}

		[Fact]
		public void DataSourceIsKeptInViewStateModeOnly()
		{
			TestGrid grid = new TestGrid();
			grid.DataSourceCachingMode = DataSourceCachingMode.ViewState;
			grid.DataSource = EngineTests.Products();

			TestGrid next = grid.PostBack();
			Assert.Equal(1, ((DataTable)next.DataSource).Rows.Count);
			Assert.Equal(2, next.TableDescriptor.Columns.Count);

			next.DataSourceCachingMode = DataSourceCachingMode.None;
			// Switching the restored grid to None drops the source on the following postback.
			Assert.Null(next.PostBack().DataSource);
		}

		[Fact]
		public void CellPaddingSurvivesThePostBack()
		{
			TestGrid grid = new TestGrid();
			grid.CellPadding = 5;
			grid.GridLines = GridLines.None;
			TestGrid next = grid.PostBack();
			Assert.Equal(5, next.CellPadding);
			Assert.Equal(0, next.CellSpacing);
			Assert.Equal(GridLines.None, next.GridLines);
		}
	}
}
