/*
 * Checks the grid as a web control. The tests cover how its engine is created and how table-style
 * properties and AutoFormat map onto its style. They also cover how image URLs combine with
 * ImageFilesPath and how postback arguments move the paging window. Each test uses a new grid with
 * no page around it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;
using Xunit;

namespace GridGrouping.Tests
{
	public class ControlTests
	{
		[Fact]
		public void EngineIsMadeOnFirstUseOrSuppliedByCreateEngine()
		{
			GridGroupingControl grid = new GridGroupingControl();
			GridEngine engine = grid.Engine;
			Assert.Same(engine, grid.Engine);
			// The engine made on first read holds an update helper that points back at the owning
			// grid.
			Assert.Same(grid, engine.Table.CurrentRecordManager.UpdateHelper.Grid);

			GridEngine supplied = new GridEngine();
			GridGroupingControl other = new GridGroupingControl();
			// A CreateEngine handler that sets e.GridEngine takes the place of the engine the grid
			// would otherwise make on first read.
			other.CreateEngine += delegate(object sender, CreateEngineEventArgs e) { e.GridEngine = supplied; };
			Assert.Same(supplied, other.Engine);
		}

		[Fact]
		public void TablePropertiesGoThroughTheTableStyle()
		{
			GridGroupingControl grid = new GridGroupingControl();
			// These values are read back from ControlStyle, which is a TableStyle; CellPadding is
			// never set here and reads 0.
			grid.CellSpacing = 3;
			grid.GridLines = GridLines.Horizontal;
			grid.BackImageUrl = "back.gif";
			Assert.Equal(0, grid.CellPadding);
			Assert.Equal(3, grid.CellSpacing);
			Assert.Equal(GridLines.Horizontal, grid.GridLines);
			Assert.Equal("back.gif", ((TableStyle)grid.ControlStyle).BackImageUrl);

			// Left at their declared defaults, GridLines renders cell lines and a chosen
			// BorderCollapse is written by the designer.
			GridGroupingControl plain = new GridGroupingControl();
			Assert.Equal(GridLines.Both, plain.GridLines);
			plain.BackColor = Color.Yellow;
			Assert.Equal(GridLines.Both, plain.GridLines);
			StringWriter html = new StringWriter();
			plain.RenderControl(new HtmlTextWriter(html));
			Assert.Contains("rules=\"all\"", html.ToString());
			plain.BorderCollapse = BorderCollapse.Collapse;
			Assert.True(TypeDescriptor.GetProperties(plain)["BorderCollapse"].ShouldSerializeValue(plain));
		}

		[Fact]
		public void CssClassFollowsAutoFormat()
		{
			GridGroupingControl grid = new GridGroupingControl();
			grid.CssClass = "plain";
			grid.AutoFormat = "Office";
			Assert.True(grid.UseAutoFormat);
			// While AutoFormat is set, CssClass assignments are ignored and the AutoFormat name is
			// returned; clearing AutoFormat turns UseAutoFormat off but leaves CssClass at that
			// name.
			grid.CssClass = "ignored";
			Assert.Equal("Office", grid.CssClass);
			grid.AutoFormat = "";
			Assert.False(grid.UseAutoFormat);
			Assert.Equal("Office", grid.CssClass);
		}

		[Fact]
		public void ImageUrlsComeFromImageFilesPath()
		{
			GridGroupingControl grid = new GridGroupingControl();
			Assert.Equal("~/images/btnFirst.gif", grid.Images.BtnFirst);
			grid.ImageFilesPath = "/img/";
			// GetBtnFirst joins ImageFilesPath with only the file name of BtnFirst, so
			// "/other/first.gif" becomes "/img/first.gif".
			Assert.Equal("/img/btnFirst.gif", grid.Images.GetBtnFirst());
			grid.Images.BtnFirst = "/other/first.gif";
			Assert.Equal("/img/first.gif", grid.Images.GetBtnFirst());
		}

		[Fact]
		public void PagingMovesThePageWindow()
		{
			TestGrid grid = new TestGrid();
			// Before SetPageProperties is called, the argument "3" leaves the window at start 0
			// with MaximumRows -1.
			grid.RaisePostBackEvent("3");
			Assert.Equal(0, grid.StartRowIndex);
			Assert.Equal(-1, grid.MaximumRows);
			grid.SetPageProperties(4, 2, false);
			Assert.Equal(4, grid.StartRowIndex);
			Assert.Equal(2, grid.MaximumRows);
			Assert.False(grid.NeedsDataBinding);
			// With the window at start 4 and size 2, the same argument moves the start to 6 and
			// marks the grid for rebinding.
			grid.RaisePostBackEvent("3");
			Assert.Equal(6, grid.StartRowIndex);
			Assert.Equal(2, grid.MaximumRows);
			Assert.True(grid.NeedsDataBinding);
		}
	}
}
