/*
 * Tests how the grid's TableDescriptor columns follow its data source and how look-and-feel
 * settings stay in engine objects. Products supplies a one-row table whose Name and Price columns
 * give the expected schema. Names joins the column names with commas for comparison. A schema
 * filled from the source is not serialized, but any manual change to the columns makes
 * ShouldSerializeTableDescriptor true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using Syncfusion.Grouping;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;
using Xunit;

namespace GridGrouping.Tests
{
	public class EngineTests
	{
		public class Product
		{
			public string Name { get { return "Microwave"; } }
			public decimal Price { get { return 99m; } }
		}

		internal static DataTable Products()
		{
			DataTable table = new DataTable("Products");
			table.Columns.Add("Name");
			table.Columns.Add("Price", typeof(decimal));
			table.Rows.Add("Microwave", 99m);
			return table;
		}

		private static string Names(GridGroupingControl grid)
		{
			List<string> names = new List<string>();
			foreach (GridColumnDescriptor column in grid.TableDescriptor.Columns)
				names.Add(column.Name);
			// An empty column list joins to an empty string, which the null-source checks compare
			// against.
			return string.Join(",", names.ToArray());
		}

		[Fact]
		public void SchemaFollowsTheDataSource()
		{
			GridGroupingControl grid = new GridGroupingControl();
			DataTable products = Products();
			grid.DataSource = products;
			Assert.Equal("Name,Price", Names(grid));
			Assert.False(grid.ShouldSerializeTableDescriptor());

			grid.TableDescriptor.Columns.Add(new GridColumnDescriptor("Total"));
			Assert.True(grid.ShouldSerializeTableDescriptor());
			GridTable table = grid.Table;
			// Resetting drops the added Total column, builds a new Table and fills Name,Price
			// again from the current source.
			grid.ResetTableDescriptor();
			Assert.NotSame(table, grid.Table);
			Assert.False(grid.ShouldSerializeTableDescriptor());
			Assert.Equal("Name,Price", Names(grid));
			Assert.NotNull(grid.CurrentTable.CurrentRecordManager.UpdateHelper);
			Assert.Same(grid.Table, grid.CurrentTable);

			grid.DataSource = null;
			Assert.Equal("", Names(grid));
			grid.DataSource = products;
			Assert.Equal("Name,Price", Names(grid));
			// With this flag off, setting DataSource to null keeps the last schema instead of
			// clearing it.
			grid.AllowResetTableDescriptorWhenDataSourceSetNull = false;
			grid.DataSource = null;
			Assert.Equal("Name,Price", Names(grid));
		}

		[Fact]
		public void LookAndFeelStaysInTheEnginesObjects()
		{
			GridGroupingControl grid = new GridGroupingControl();
			grid.BackColor = Color.Red;
			Assert.Equal(Color.Red, grid.Appearance.BackColor);

			GridTableOptionsStyleInfo tableOptions = grid.TableOptions;
			GridTableOptionsStyleInfo given = new GridTableOptionsStyleInfo();
			given.Width = Unit.Pixel(300);
			// The assigned values are copied into the existing options object, so the getter keeps
			// returning the same instance, now 300 pixels wide.
			grid.TableOptions = given;
			Assert.Same(tableOptions, grid.TableOptions);
			Assert.Equal(Unit.Pixel(300), grid.TableOptions.Width);

			GridEngine engine = grid.Engine;
			GridEngine other = new GridEngine();
			other.DataSource = Products();
			other.UseLazyUniformChildListRelation = true;
			other.ChildGroupOptions.ForeColor = Color.Blue;
			other.BaseStyles.Add(new Style());
			// Assigning Engine keeps the original engine too. It takes over the other engine's
			// data source, lazy relation flag, child group colour and base styles, all of which
			// then serialize.
			grid.Engine = other;
			Assert.Same(engine, grid.Engine);
			Assert.Same(other.DataSource, grid.DataSource);
			Assert.True(grid.ShouldSerializeUseLazyUniformChildListRelation());
			Assert.Equal(Color.Blue, grid.ChildGroupOptions.ForeColor);
			Assert.True(grid.ShouldSerializeBaseStyles());
			Assert.Equal("Name,Price", Names(grid));
		}

		[Fact]
		public void PopulationFillsOnlyAnUndefinedSchema()
		{
			GridGroupingControl grid = new GridGroupingControl();
			// A column added before the source is set counts as a defined schema, so binding adds
			// no further columns.
			grid.TableDescriptor.Columns.Add(new GridColumnDescriptor("Name"));
			grid.DataSource = Products();
			Assert.Equal("Name", Names(grid));

			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(new DataTable("Empty"));
			dataSet.Tables.Add(Products());
			GridGroupingControl bound = new GridGroupingControl();
			// DataMember picks the Products table out of the data set, passing over the empty
			// first table.
			bound.DataMember = "Products";
			bound.DataSource = dataSet;
			Assert.Equal("Name,Price", Names(bound));
			Assert.False(bound.ShouldSerializeTableDescriptor());

			// A list of Product objects gives the same Name,Price schema from its public
			// properties. It stays unserialized until a column is removed.
			bound.DataSource = new List<Product> { new Product() };
			Assert.Equal("Name,Price", Names(bound));
			bound.TableDescriptor.Columns.RemoveAt(0);
			Assert.True(bound.ShouldSerializeTableDescriptor());
		}

		[Fact]
		public void CurrentTableIsTheTableOfTheCurrentElement()
		{
			GridGroupingControl grid = new GridGroupingControl();
			GridTable nested = new GridTable();
			GridGroup group = new GridGroup();
			group.ParentTable = nested;
			nested.CurrentElement = group;
			NestedTable nestedTable = new NestedTable();
			nestedTable.ChildTable = group;
			// The current element is a nested table whose child group belongs to nested, so
			// CurrentTable resolves to nested, and that table's update helper also points to the
			// grid.
			grid.Table.CurrentElement = nestedTable;
			Assert.Same(nested, grid.CurrentTable);
			Assert.Same(grid, nested.CurrentRecordManager.UpdateHelper.Grid);
		}
	}
}
