/*
 * Tests how the grouping grid gets its rows, either through DataSourceID pointing at a page's
 * ObjectDataSource or by assigning DataSource in code. BoundGrid builds a new page for each test,
 * so no state is shared between tests. DataBind must run before DataSource and TableDescriptor
 * reflect the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;
using Xunit;

namespace GridGrouping.Tests
{
	public class BindingTests
	{
		public class Row
		{
			private int price;

			public Row(int price)
			{
				this.price = price;
			}

			public string Name { get { return "Item " + price; } }
			public int Price { get { return price; } }
		}

		public class Rows
		{
			/// <summary>
			/// Returns five rows priced 10 through 50, so a bound grid expects a count of 5 and the
			/// columns Name then Price, taken from the public properties.
			/// </summary>
			public List<Row> Select()
			{
				List<Row> rows = new List<Row>();
				for (int i = 1; i <= 5; i++)
					rows.Add(new Row(i * 10));
				return rows;
			}
		}

		/// <summary>
		/// A grid bound through DataSourceID to an ObjectDataSource that selects five rows.
		/// </summary>
		private static TestGrid BoundGrid()
		{
			Page page = new Page();
			// The grid finds the source by its ID among the page's controls, so both are added to
			// the same page.
			page.Controls.Add(new ObjectDataSource(typeof(Rows).AssemblyQualifiedName, "Select") { ID = "Source" });
			TestGrid grid = new TestGrid { ID = "Grid", DataSourceID = "Source" };
			page.Controls.Add(grid);
			return grid;
		}

		[Fact]
		public void BindingThroughDataSourceIdHandsTheRowsToTheEngine()
		{
			TestGrid grid = BoundGrid();
			grid.DataBind();
			Assert.Equal(5, ((List<Row>)grid.DataSource).Count);
			Assert.Equal("Name", grid.TableDescriptor.Columns[0].Name);
			Assert.Equal("Price", grid.TableDescriptor.Columns[1].Name);

			DataTable table = EngineTests.Products();
			GridGroupingControl inCode = new GridGroupingControl();
			inCode.DataSource = table;
			inCode.DataBind();
			Assert.Same(table, inCode.DataSource);
		}

		[Fact]
		public void ClearingDataSourceIdBindsToNullOnce()
		{
			TestGrid grid = BoundGrid();
			grid.DataBind();
			// After a binding, an empty DataSourceID makes the next EnsureBound bind to null,
			// which empties the schema; assigning DataSource afterwards still binds normally.
			grid.DataSourceID = "";
			grid.EnsureBound();
			Assert.Null(grid.DataSource);
			Assert.Empty(grid.TableDescriptor.Columns);

			DataTable table = EngineTests.Products();
			grid.DataSource = table;
			grid.DataBind();
			Assert.Same(table, grid.DataSource);
		}

		[Fact]
		public void RowCountIsRaisedAfterBinding()
		{
			TestGrid grid = BoundGrid();
			PageEventArgs raised = null;
			grid.TotalRowCountAvailable += delegate(object sender, PageEventArgs e) { raised = e; };
			// The start row 2 and page size 2 come back unchanged in the event, while
			// TotalRowCount gives all five selected rows rather than the two in the window.
			grid.SetPageProperties(2, 2, false);
			grid.DataBind();
			Assert.Equal(2, raised.StartRowIndex);
			Assert.Equal(2, raised.MaximumRows);
			Assert.Equal(5, raised.TotalRowCount);
		}
	}
}
