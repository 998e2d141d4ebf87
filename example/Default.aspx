<%@ Page Language="C#" %>
<%@ Register TagPrefix="gg" Namespace="Syncfusion.Web.UI.WebControls.Grid.Grouping" Assembly="GridGrouping" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="Syncfusion.Web.UI.WebControls.Grid.Grouping" %>
<script runat="server">
	protected void Page_Load(object sender, EventArgs e)
	{
		if (!IsPostBack)
		{
			DataTable products = new DataTable();
			products.Columns.Add("Name");
			products.Columns.Add("Price", typeof(decimal));
			products.Rows.Add("Refrigerator", 499m);
			products.Rows.Add("Microwave", 99m);
			products.Rows.Add("Color TV", 299m);
			products.Rows.Add("Desktop PC", 899m);
			products.Rows.Add("Washing Machine", 399m);
			Grid.DataSource = products;
		}
		// The grid keeps its data in view state (DataSourceCachingMode). Binding it here gives
		// the pager the row count, so that the pager's buttons exist when they post back.
		Grid.DataBind();
	}

	protected void Page_PreRender(object sender, EventArgs e)
	{
		// Bind again after the pager moved the page window, so that the pager shows the new one.
		Grid.DataBind();
	}

	protected string Summary()
	{
		List<string> columns = new List<string>();
		foreach (GridColumnDescriptor column in Grid.TableDescriptor.Columns)
			columns.Add(column.Name);
		return "Columns: " + string.Join(", ", columns.ToArray())
			+ "\nCssClass: " + Grid.CssClass
			+ "\nBtnFirst: " + Grid.Images.GetBtnFirst()
			+ "\nStartRowIndex: " + Grid.StartRowIndex
			+ "\nMaximumRows: " + Grid.MaximumRows
			+ "\nIsPostBack: " + IsPostBack;
	}
</script>
<!DOCTYPE html>
<html>
<head><title>GridGroupingControl example</title></head>
<body>
<form runat="server">
	<gg:GridGroupingControl ID="Grid" runat="server" BackColor="LightYellow" AutoFormat="Office"
		PageIndexButtonCount="5" ImageFilesPath="~/img/" DataSourceCachingMode="ViewState">
		<Images BtnFirst="~/img/first.gif" />
	</gg:GridGroupingControl>
	<asp:DataPager ID="Pager" runat="server" PagedControlID="Grid" PageSize="2">
		<Fields>
			<asp:NextPreviousPagerField />
		</Fields>
	</asp:DataPager>
	<asp:Button ID="PostBack" runat="server" Text="Post back" />
	<pre><%= Server.HtmlEncode(Summary()) %></pre>
</form>
</body>
</html>
