using System;
using System.Web;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security.Permissions;
using Syncfusion.Web.UI.WebControls.Shared.Common;
using Syncfusion.Grouping;


namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// Represents the Syncfusion <strong>GridGroupingControl</strong>. A Grid-like feel
	/// with grouping features, server-side data manipulation and data models optimized for large tables.
	/// </summary>
	/// 
	/// <remarks>
	/// 
	/// <para>
	/// The <strong>GridGroupingControl</strong> is a Syncfusion Grid class. It is a Grid-like feel
	/// with grouping features, server-side data manipulation and data models optimized for large tables.
	/// </para>
	/// 
	/// <para>
	/// Binding the <strong>GridGroupingControl</strong> to a DataSource is accomplished easily by using 
	/// the inherited DataSource property.
	/// </para>
	/// 
	/// <list type="number where">
	/// <item><term>
	/// <para>Bind a GridGroupingControl to a DataSet</para>
	/// </term>
	/// <term>
	/// <para>[Visual Basic]</para>
	/// <code>
	///	' Visual Basic
	///	' Bind grouping grid to a dataset. First bind to XML file as a DataSet 
	///	Dim ds As New DataSet()
	///	ds.ReadXml(Server.MapPath("sales.xml"))
	///	' Associate GridGroupingControl1 with this DataSet
	///	GridGroupingControl1.Engine.DataSource = ds.Tables(0)
	///	' Note. As opposed to the normal Windows Web DataGrid, the DisplayMember is
	///	'   GridGroupingControl1.Table.Records[0].GetValue(&quot;CategoryName&quot;)
	///	'   whereas the normal Grid is
	///	'   DataGrid1.DisplayMember = &quot;CateogoryName&quot;;
	/// </code>
	/// <para>[C#]</para>
	/// <code>
	///	// C#
	///	// Bind grouping grid to a dataset. First bind to XML file as a DataSet 
	///	DataSet ds = new DataSet();
	///	ds.ReadXml(Server.MapPath("sales.xml"));
	///	// Associate GridGroupingControl1 with this DataSet
	///	GridGroupingControl1.Engine.DataSource = ds.Tables[0];
	/// </code>
	/// </term>
	/// </item>
	/// 
	/// <item><term>
	/// <para>Bind a GridGroupingControl to an Object</para>
	/// </term>
	/// <term>
	/// <para>[Visual Basic]</para>
	/// <code>
	///	' Visual Basic
	///	' Bind grouping grid to a ArrayList. First add items to a ArrayList.
	///	Dim Products As New ArrayList()
	///	Products.Add(New Product("Refrigerator"))
	///	Products.Add(New Product("Microwave"))
	///	Products.Add(New Product("Color TV"))
	///	Products.Add(New Product("Desktop PC"))
	///	Products.Add(New Product("Washing Machine"))
	///	' Associate GridGroupingControl2 with this Array list.
	///	GridGroupingControl2.Engine.DataSource = Products
	///	'Note. As opposed to the normal Windows Web DataGrid, the DisplayMember is
	///	'   GridGroupingControl2.Table.Records[0].GetValue(&quot;ProductName&quot;) whereas
	///	'   normal Grid is DataGrid2.DisplayMember = &quot;ProductName&quot;;
	/// </code>
	/// <para>[C#]</para>
	/// <code>
	///	// C#
	///	// Bind grouping grid to a ArrayList. First add items to a ArrayList.
	///	ArrayList Products = new ArrayList();
	///	Products.Add(new Product("Refrigerator"));
	///	Products.Add(new Product("Microwave"));
	///	Products.Add(new Product("Color TV"));
	///	Products.Add(new Product("Desktop PC"));
	///	Products.Add(new Product("Washing Machine"));
	///	// Associate GridGroupingControl2 with this Array list.
	///	GridGroupingControl2.Engine.DataSource = Products;
	///	// Note. As opposed to the normal Windows Web DataGrid, the DisplayMember is
	///	// p%GridGroupingControl2.Table.Records[0].GetValue(&quot;ProductName&quot;) whereas
	///	// normal Grid is DataGrid2.DisplayMember = &quot;ProductName&quot;;
	/// </code>
	/// </term>
	/// </item>
	/// 
	/// <item><term>
	/// <para>
	/// Data Object that has a nested list of objects on the each row of the DataSource.
	/// </para>
	/// 
	/// <para>
	/// In the following sample, the Order object has a list of OrderDetail objects. <see cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl"/>
	/// object simplifies access to such data by displaying them on to collapsed nested
	/// tables that can be expanded by the user. Expanding the child list will lead to the list being
	/// evaluated once instead of on display (the cost is some performance for potential load on the server).
	/// </para>
	/// </term>
	/// <term>
	/// <para>[Visual Basic]</para>
	/// <code>
	///	' Visual Basic
	///	' Bind grouping grid to ArrayList that stores Order objects
	///	' ncludes a property OrderDetails (Orderdetail array) to a ArrayList.
	///	Dim Orders As New ArrayList()
	///	Dim laptop As String
	///	Dim photoCamera As String
	///	laptop = &quot;Laptop&quot;
	///	photoCamera = &quot;Photo camera&quot;
	///	' Create a few orders
	///	Dim order1 As New Order(&quot;Customer A&quot;, &quot;All at Microsoft, inc.&quot;)
	///	' ... with a few order details
	///	order1.OrderDetails.Add(New OrderDetail(laptop, laptop, 1, 1999.95))
	///	order1.OrderDetails.Add(New OrderDetail(photoCamera, photoCamera, 1, 299.95))
	///	Orders.Add(order1)
	///	Dim order2 As New Order(&quot;Customer B&quot;, &quot;These are implementation detail&quot;)
	///	' ... with one order detail
	///	order2.OrderDetails.Add(New OrderDetail(laptop, laptop, 1, 99900))
	///	Orders.Add(order2)
	///	GridGroupingControl3.Engine.DataSource = Orders
	///	' The display member is now
	///	'   GridGroupingControl3.Table.Records[0].ChildLists[Order.OrderDetailsKey]
	/// </code>
	/// <para>[C#]</para>
	/// <code>
	///	// C#
	///	// Bind grouping grid to ArrayList that stores Order objects
	///	// ncludes a property OrderDetails (Orderdetail array) to a ArrayList.
	///	ArrayList Orders = new ArrayList();
	///	const string laptop = &quot;Laptop&quot;;
	///	const string photoCamera = &quot;Photo camera&quot;;
	///	
	///	// Create a few orders
	///	Order order1 = new Order(&quot;Customer A&quot;, &quot;All at Microsoft, inc.&quot;);
	///	{
	///	   // ... with a few order details
	///	   order1.OrderDetails.Add(new OrderDetail(laptop, laptop, 1, 1999.95));
	///	   order1.OrderDetails.Add(new OrderDetail(photoCamera, photoCamera, 1, 299.95));
	///	}
	///	Orders.Add(order1);
	///	
	///	Order order2 = new Order(&quot;Customer B&quot;, &quot;These are implementation detail&quot;);
	///	{
	///	   // ... with one order detail
	///	   order2.OrderDetails.Add(new OrderDetail(laptop, laptop, 1, 99900));
	///	}
	///	Orders.Add(order2);
	///	GridGroupingControl3.Engine.DataSource = Orders;
	///	// The display member is now Calculated to be
	///	//<I>GridGroupingControl3</I>.Table.Records[0].ChildLists[Order.OrderDetailsKey]
	/// </code>
	/// </term>
	/// </item>
	/// 
	/// <item><term>
	/// <para>
	/// To add sort indicators to the header, use <see cref="T:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridTableDescriptor"/>,
	/// <see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridTableDescriptor.Add(Syncfusion.Web.UI.WebControls.Grid.Grouping.GridColumnDescriptor)"/>.
	/// </para>
	/// 
	/// <para>[Visual Basic]</para>
	/// <code>
	///// Visual Basic
	///// <para>Display sort indicators.</para>
	///'GridGroupingControl1.TableDescriptor.Add(<see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridColumnDescriptor.Appearance"/>
	///	New GridColumnDescriptor(&quot;OrderDate&quot;, New System.Web.UI.WebControls.Unit(100)));
	///GridGroupingControl1.TableDescriptor.Columns(&quot;OrderDate&quot;).Appearance
	///	.AnySortIndicator.Font.Facename = &quot;Wingdings&quot;;
	///</code>
	///	<para>[C#]</para>
	///<code>
	/////C#
	///// <para>Display sort indicators.</para>
	///GridGroupingControl1.TableDescriptor.Add(<see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridColumnDescriptor.Width"/> 
	///	new GridColumnDescriptor(&quot;OrderDate&quot;, new System.Web.UI.WebControls.Unit(100)));
	///<br/>
	///GridGroupingControl1.TableDescriptor.Columns[&quot;OrderDate&quot;].Appearance
	///	.AnySortIndicator.Font.Facename = &quot;Wingdings&quot;;
	///</code>
	///</item>
	///
	///</list>
	///<p><b>Binding</b></p>
	///<para>
	///There are two general approaches to data binding with the 
	///<see cref="GridGroupingControl"/>:
	///</para>
	/// 
	///<list type="number where">
	///<item><term>Bind to Existing Schema</term>
	///<term>
	///<para>This scenario occurs on an ASPX page when the
	///<see cref="GridGroupingControl"/> tag in HTML contains column definitions.
	///Given this schema, and an appropriate data connection, an application can
	///invoke the <see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.DataBind"/> method to
	///bind the contents of a DataSet (or any other data collection that supports
	///IListSource/IList/ICollection) to the <see cref="GridGroupingControl"/>.</para>
	///
	///<para>The basic cycle for binding to an existing schema usually involves
	///several of the following steps, depending on the application requirements:</para>
	///
	///<list type="bullet">
	///<item><description>Extending the table schema and persisting those
	///extensions to value stored in ViewState with the
	///<see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.SavePostState"/> method.</description>
	///</item>
	///<item><description>Restoring table schema extensions from ViewState with the
	///<see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.LoadPostState"/> method.</description>
	///</item>
	///<item><description>Invoking the Rebind() method for a complete schema regeneration.
	///This may be needed if the application supports user changes to column order,
	///width, and resizing or changes to grouping and sorting.</description>
	///</item>
	///<item><description>Invoking the
	///<see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.DataBind"/> method.
	///Depending on the application requirements, the <see cref="M:System.Web.UI.IDataBindingsAccessor.DataBind"/>
	///method may be invoked by a grid paging event, a change in the underlying data
	///table, application of grid filtering and/or sorting criteria.</description>
	///</item>
	///<item><description>Persisting the user's table descriptor settings. This is best
	///accomplished during the page's Unload event. Grid state is saved to HTTP
	///post state or to any available information repository.</description>
	///</item>
	///</list>
	/// 
	///</term>
	///</item>
	///
	///<item><term>Bind to New Schema</term>
	///<term>
	///<para>This scenario occurs when the application supports interactive custom definition
	///of the grid contents. For example, the application may offer users the ability to 
	///construct queries or reports that have not been rendered before. Since the schema
	///has not been defined in the layout of the ASPX page, the grid must assume all responsibility
	///for creating a schema.</para>
	/// 
	///<para>HTTP Post State is stored in hidden variables for each assigned
	///ID in the <see cref="GridGroupingControl"/> HTML, but without
	///schema there is no identifier stored. Without schema, the Grid cannot restore
	///the grid state from a previous Post. Instead, schema must be accomplished after the 
	///post-operating event has been handled. The good news is that the Grid can cache intermediate
	///results to allow caching of previous results and quick reconstruction if sorting/filtering
	///criteria are changed by the user.</para>
	/// 
	/// <para>The workflow pattern in building a schema for an unbound <see cref="GridGroupingControl"/>
	/// with no schema is as follows:</para>
	/// 
	/// <para>1) A new TableDescriptor instance is created.</para>
	/// 
	/// <para>2) Several properties are assigned to the TableDescriptor instance in step 1.
	/// Each new column added to the TableDescriptor also creates an unique column instance
	/// and returns a reference.</para>
	/// 
	/// <para>3) The TableDescriptor instance is then assigned to the
	/// <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.TableDescriptor"/> property of the
	/// <see cref="GridGroupingControl"/>. In a Web Form environment, the
	/// persistence of data bindings is generally not maintained, so this
	/// step may be repeated after a Post operation.</para>
	/// 
	/// <para>4) The <see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.DataBind"/> method is called
	/// to bind the contents of a DataSource to the newly created schema.</para>
	/// </term>
	/// </item>
	///</list>
	///<p/>
	///<p><b>Miscellaneous</b></p>
	///<para>
	///The <see cref="GridGroupingControl"/> may also encounter a scenario when it must 
	///dynamically generate a schema, but has already been bound to schema from 
	///HTML proerties, or from a previous operation. In these scenarios, which are less
	///common, it's necessary to call the 
	///<see cref="M:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.Rebind"/> method. This method
	///forces the the 
	///<see cref="GridGroupingControl"/> to discard the current schema and
	///regenerate a new one.
	///</para>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridEngine"/>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridTable"/>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroup"/>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.Record"/>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridTableDescriptor"/>
	/// <seealso cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridColumnDescriptor"/>
	public partial class GridGroupingControl : CallbackDataBoundControl, 
		IAutoFormat, 
		IPagingContainer,
		IPageableItemContainer,
		IImagePropertiesOwner,
		IPropertiesCollectionOwner,
		Syncfusion.Web.UI.WebControls.Grid.Grouping.IOptionsOwner,
		IPostBackEventHandler,
		ICustomTypeDescriptor,
		ITableEventsTarget,
		IScriptProviderService
	{
		/// <summary>Gets or sets the warning message that will be shown in a message box when the page is downloaded.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable( false )]
		[Description( "Specifies the warning message that will be shown in a message box when the page is downloaded." )]		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string WarningMessage
		{
			get{ return warningMessage; }
			set{ warningMessage = value; }
		}

		#region Deprecated
		/// <summary>
		/// This property is obsolete; set <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.GroupDropAreaCssClass"/>
		/// instead.
		/// </summary>
		[Obsolete("This class is obsolete; use class GroupDropAreaCSSClass instead")]
		[Description("Gets or sets the Group drop area's back color. This property is obsolete, use GroupDropAreaCssClass instead.")]
		[DefaultValue(typeof(Color), "ControlDark"), Bindable(true), Category("Appearance"), Browsable(false)]
		public Color GroupDropAreaBackColor
		{
			get
			{
				return GetGroupDropAreaBackColor();
			}
			set
			{
				// A value equal to the default is stored as null so it is not written to view
				// state. The check uses IsKnownColor, so only the named ControlDark counts as the
				// default; a colour built from the same ARGB numbers is not a known colour and is
				// still stored.
				if (!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["GroupDropAreaBackColor"] = value;
				else
					ViewState["GroupDropAreaBackColor"] = null;
			}
		}

		/// <summary>
		/// Function that gets the back color of the group drop area based on the ViewState.
		/// </summary>
		/// <returns>The back color of the group drop area.</returns>
		private Color GetGroupDropAreaBackColor()
		{
			// A missing view state entry means the default ControlDark. Any stored entry is cast
			// back to Color.
			object oac = ViewState["GroupDropAreaBackColor"];
			if (oac == null)
				return Color.FromKnownColor(KnownColor.ControlDark);
			else
				return (Color)oac;
		}
		#endregion


		#region properties

		/// <summary>
		/// Specifies the number of buttons displayed within the <see cref="F:Syncfusion.Web.UI.WebControls.Grid.Grouping.ButtonBarItemType.PageIndexes"/> type bar item. Default is 10
		/// </summary>
		[Description("Specifies the number of buttons displayed within the ButtonBarItemType.PageIndexes type bar item. Default is 10")]
		[Bindable(true), Category("Layout"), DefaultValue(10)]
		public int PageIndexButtonCount
		{
			get
			{
				// No entry in view state means the default of 10.
				if(ViewState["PgIndBtnCount"] == null)
					return 10;
				return (int)ViewState["PgIndBtnCount"];				
			}
			set
			{
				// Values below 1 are raised to 1, so 0 or -5 become 1. The bar always shows at
				// least one page index button.
				if(value < 1)
					value = 1;
				// The default 10 is removed from view state. This keeps the stored state small and
				// lets the getter fall back to 10.
				if(value != 10)
					ViewState["PgIndBtnCount"] = value;
				else
					ViewState["PgIndBtnCount"] = null;
			}
		}

		/// <summary>
		/// Gets or sets the amount of space between the contents of the cell and the cell's border.
		/// </summary>
		[Category("Layout")]
		[Description("Gets or sets the amount of space between the contents of the cell and the cell's border.")]  
		[Bindable(true)]
		[DefaultValue(0)]
		public virtual int CellPadding
		{
			get
			{
				// Reading does not create the control style. Before it exists, the getter returns
				// 0 and the style stays uncreated.
				if (!ControlStyleCreated)
				{
					return 0;
				}
				return ((TableStyle) ControlStyle).CellPadding;
			}
			// Setting goes through ControlStyle, which creates the TableStyle if needed. Setting 0
			// therefore still creates the style.
			set
			{
				((TableStyle) ControlStyle).CellPadding = value;
			}
		}

		/// <summary>
		/// Gets or sets the distance between table cells.
		/// </summary>
		[Category("Layout")]
		[Description("Gets or sets the distance between table cells.")]  
		[Bindable(true)]
		[DefaultValue(0)]
		public virtual int CellSpacing
		{
			get
			{
				// Reading does not create the control style. Before it exists, the getter returns
				// 0.
				if (!ControlStyleCreated)
				{
					return 0;
				}
				return ((TableStyle) ControlStyle).CellSpacing;
			}
			set
			{
				((TableStyle) ControlStyle).CellSpacing = value;
			}
		}

		/// <summary>
		/// Gets or sets a value that specifies whether the border between the cells of the table control is displayed.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets a value that specifies whether the border between the cells of the table control is displayed.")]
		[Bindable(true)]
		[DefaultValue(GridLines.Both)]
		public virtual GridLines GridLines
		{
			get
			{
				// Reading does not create the control style. Before it exists, the getter returns
				// GridLines.Both, the default the style starts with.
				if (!ControlStyleCreated)
				{
					return GridLines.Both;
				}
				return ((TableStyle) ControlStyle).GridLines;
			}
			set
			{
				((TableStyle) ControlStyle).GridLines = value;
			}
		}

		/// <summary>
		/// Specifies whether the row and cell borders of the grid control are joined togather or detached as in standard HTML
		/// </summary>
		[Category("Appearance")]
		[Description("Specifies whether the row and cell borders of the grid control are joined togather or detached as in standard HTML.")]
		[Bindable(true)]
		[DefaultValue(BorderCollapse.Separate)]
		public virtual BorderCollapse BorderCollapse
		{
			get
			{
				// A missing entry reads as BorderCollapse.Separate. Only other values are kept in
				// view state.
				object o = ViewState["BorderCollapse"];
				if (o == null)
					return BorderCollapse.Separate;
				return (BorderCollapse)o;				
			}
			set
			{
				// Separate is stored as null, so the getter falls back to Separate.
				if (value != BorderCollapse.Separate)
					ViewState["BorderCollapse"] = value;
				else
					ViewState["BorderCollapse"] = null;
			}
		}		

		/// <summary>
		/// Gets or sets the URL of an image to display in the background of the control.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the URL of an image to display in the background of the control.")]
		[Bindable(true)]
		[DefaultValue("")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(UITypeEditor))]
		public virtual string BackImageUrl
		{
			get
			{
				// Reading does not create the control style. Before it exists, the getter returns
				// an empty string.
				if (!ControlStyleCreated)
				{
					return String.Empty;
				}
				return ((TableStyle) ControlStyle).BackImageUrl;
			}
			set
			{
				((TableStyle) ControlStyle).BackImageUrl = value;
			}
		}
		
		#endregion

		#region engine-related

		// Engine-related
		/// <summary>
		/// Returns the current engine
		/// </summary>
		/// <value>
		/// A <see cref="GridEngine"/> object that represents the current engine.
		/// </value>
		[XmlIgnore, Browsable( false ), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GridEngine Engine
		{
			get
			{
				// The engine is created lazily on first access. OnCreateEngine lets a handler
				// supply the engine through the event args. InitEngine runs before
				// SetParentControl. After that, the root table's record manager gets an
				// UpdateHelper tied to this control. Changing this order changes what state each
				// step sees.
				if ( engine == null )
				{
					CreateEngineEventArgs ce = new CreateEngineEventArgs();
					OnCreateEngine( ce );
					this.engine = ce.GridEngine;
					InitEngine( engine );
					engine.SetParentControl( this );
					engine.Table.CurrentRecordManager.UpdateHelper = new UpdateHelper(this);
				}

				return engine;
			}
			set
			{
				// The setter does not replace the engine. It copies settings from the given engine
				// into the current one, so the lazily created engine and its UpdateHelper stay in
				// place.
				Engine.InitializeFrom( value );
			}
		}

		/// <summary>
		/// Gets or sets the foreground color (typically the color of the text) of the Web control
		/// </summary>
		[System.ComponentModel.TypeConverter(typeof(WebColorConverter))]
		[Category("Appearance")]
		[Description("Gets or sets the foreground color (typically the color of the text) of the Web control")]				
		public override Color ForeColor 
		{
			get
			{
				return base.ForeColor;
			}
	
			set
			{
				// The engine is only told about the parent again when the colour really changes.
				if (value != base.ForeColor )
				{
					base.ForeColor = value;
					// SetParentControl is called again so the engine picks up the new ForeColor.
					Engine.SetParentControl( this );
				}
			}
		}

		/// <summary>
		/// Gets or sets the background color of the Web control. This property allows you to <bold>override</bold> autoFormatting based backcolors.
		/// </summary>
		[System.ComponentModel.TypeConverter(typeof(WebColorConverter))]
		[Category("Appearance")]
		[Description("Gets or sets the background color of the Web control")]				
		public override Color BackColor 
		{
			get
			{
				return base.BackColor;
			}
	
			set
			{
				if (value != base.BackColor )
				{
					base.BackColor = value;
					// SetParentControl is called again so the engine picks up the new BackColor.
					Engine.SetParentControl( this );
				}
			}
		}

		/// <summary>
		/// Gets or sets the cascading stylesheet (CSS) class rendered by the <see cref="Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl"/> control on the client. This property allows you to <bold>override</bold> autoFormatting based CSS classes.
		/// </summary>
		[RefreshProperties(RefreshProperties.Repaint)]
		[Description("Gets or sets the cascading stylesheet (CSS) class rendered by the GridGroupingControl control on the client. This property allows you to override autoFormatting based CSS classes.")]
		[Category( "Look and Feel" )]
		public override string CssClass
		{
			get
			{
				// While auto format is on, the current auto format's base CSS class wins over any
				// assigned value.
				if ( UseAutoFormat )
				{
					GridAutoFormatSettingBase format = OwnAutoFormatImpl.GetCurrentAutoFormat() ;
					return format.BaseCssClass;
				}

				return base.CssClass ;
			}
			set
			{
				// While auto format is on, the assigned value is ignored. The auto format's base
				// class is stored instead.
				if ( UseAutoFormat )
				{
					GridAutoFormatSettingBase format = OwnAutoFormatImpl.GetCurrentAutoFormat() ;
					base.CssClass =  format.BaseCssClass ;
					return ;
				}

				base.CssClass = value ;
			}
		}


		/// <summary>
		/// Gets root table, which is always available.
		/// </summary>
		/// <value>A <see cref="GridTable"/> object that represents the root table.</value>
		[Browsable( false ), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GridTable Table
		{
			get
			{
				return Engine.Table;
			}
		}

		/// <summary>
		/// Get current Table.
		/// </summary>
		/// <value>A <see cref="GridTable"/> object that
		/// represents the current <see cref="GridTable"/>.</value>
		/// <remarks>
		/// If there is no current <see cref="GridTable"/>, returns
		/// <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.Table"/>.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal GridTable CurrentTable
		{
			get
			{
				// The loop steps past elements that are not a record, caption or group. It assumes
				// every such element is a NestedTable; any other element type makes the cast
				// throw.
				Element el = Engine.Table.CurrentElement;
				while (el != null && !(el.IsRecord() || el.IsCaption() || el is GridGroup))
				{
					el = ((NestedTable)el).ChildTable.ParentTable.CurrentElement;
				}

				// With no current element, the root table is used.
				GridTable t = (el != null) ? (GridTable)el.ParentTable : Engine.Table;
				// Tables reached here may not have an UpdateHelper yet. One bound to this control
				// is attached on demand.
				if (t.CurrentRecordManager.UpdateHelper == null)
					t.CurrentRecordManager.UpdateHelper = new UpdateHelper(this);

				return t;
			}
		}
		
		/// <summary>
		/// Maintains the table schema information of the root table in the datasource.
		/// </summary>
		/// <value>
		/// A <see cref="GridTableDescriptor"/> object that represents the schema of
		/// the root table in the datasource.
		/// </value>
		[Category("TableDescriptors")]
		[Description("Maintains the table schema information of the root table in the datasource.") ]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public GridTableDescriptor TableDescriptor
		{
			get
			{
				return Engine.TableDescriptor;
			}
		}
		
		/// <summary>
		/// Returns true if the  <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.TableDescriptor"/>  has been modified.
		/// </summary>
		/// <returns>A Boolean indiciate is table descriptor has been modified</returns>
		public bool ShouldSerializeTableDescriptor()
		{
			// Serialization of the descriptor follows its own modified flag.
			return this.TableDescriptor.GetModified() ;
		}

		/// <summary>
		/// Resets  <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.TableDescriptor"/>  to its original state.
		/// </summary>
		public void ResetTableDescriptor()
		{
			// The descriptor and the engine table are reset only when the descriptor reports a
			// change.
			if(ShouldSerializeTableDescriptor())
			{
				TableDescriptor.ResetTableDescriptor() ;
				// The engine table is reset after the descriptor so it is rebuilt from the reset
				// schema.
				Engine.ResetTable();
			}
		}
		
		/// <summary>
		/// Contains the appearance settings for different portions of the control.
		/// </summary>
		/// <value>
		/// A <see cref="GridTableCellAppearance"/> object that represents the appearance settings for different portions of the control
		/// </value>
		[Category("Look and Feel")]
		[Description("Contains the appearance settings for different portions of the control.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridTableCellAppearance Appearance
		{
			get
			{
				return Engine.Appearance;
			}
		}


		/// <summary>
		/// Gets the look and feel of the child groups.
		/// </summary>
		/// <value>A <see cref="GridGroupOptionsStyleInfo"/> object that represents the look and feel of the child groups.</value>
		[Category( "Look and Feel" )]
		[Browsable(true)]
		[Description("Specifies the look and feel of the child groups.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridGroupOptionsStyleInfo ChildGroupOptions
		{
			get
			{
				return Engine.ChildGroupOptions;
			}
			set
			{
				// The setter copies values into the engine's existing options object instead of
				// replacing it.
				ChildGroupOptions.CopyFrom(value);
			}
		}


		/// <summary>
		/// Specifies table-wide properties like width of indent column, etc.
		/// </summary>
		/// <value>A <see cref="GridTableOptionsStyleInfo"/> that specifies
		/// table-wide properties like width of indent column, etc.</value>
		[Category( "Look and Feel" )]
		[Browsable(true)]
		[Description("Specifies table-wide properties like width of indent column, etc.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridTableOptionsStyleInfo TableOptions
		{
			get
			{
				return Engine.TableOptions;
			}
			set
			{
				// The setter copies values into the engine's existing options object instead of
				// replacing it.
				this.TableOptions.CopyFrom(value);
			}
		}

		/// <summary>
		/// Gets the look and feel of the top-most group.
		/// </summary>
		/// <value>A <see cref="GridGroupOptionsStyleInfo"/> object that represents the look and feel of the top-most group.</value>
		[Category( "Look and Feel" )]
		[Browsable(true)]
		[Description("Specifies the look and feel of the top-most group.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridGroupOptionsStyleInfo TopLevelGroupOptions
		{
			get
			{
				return Engine.TopLevelGroupOptions;
			}
			set
			{
				// The setter copies values into the engine's existing options object instead of
				// replacing it.
				TopLevelGroupOptions.CopyFrom(value);
			}
		}

		/// <summary>
		/// Gets the look and feel of the nested tables.
		/// </summary>
		/// <value>A <see cref="GridGroupOptionsStyleInfo"/> object that represents the look and feel of the nested tables.</value>
		[Category( "Look and Feel" )]
		[Browsable(true)]
		[Description("Specifies the look and feel of the nested tables.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridGroupOptionsStyleInfo NestedTableGroupOptions
		{
			get
			{
				return Engine.NestedTableGroupOptions;
			}
			set
			{
				// The setter copies values into the engine's existing options object instead of
				// replacing it.
				NestedTableGroupOptions.CopyFrom(value);
			}
		}


		/// <summary>
		/// Gets the collection of base styles used in this grid.
		/// </summary>
		/// <value>A <see cref="GridTableBaseStyleCollection"/> object that represents the collection of base styles used in this grid.</value>
		[Category("Look and Feel")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Description("The collection of base styles used in this grid.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public GridTableBaseStyleCollection BaseStyles
		{
			get
			{
				return Engine.BaseStyles;
			}
		}

		/// <summary>
		/// Indicates whether <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.BaseStyles"/> should be serialized.
		/// </summary>
		/// <returns>A Boolean indicates if BaseStyles should be serialized.</returns>
		public bool ShouldSerializeBaseStyles()
		{
			return Engine.ShouldSerializeBaseStyles();
		}

		/// <summary>
		/// Resets <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.BaseStyles"/> to its original state.
		/// </summary>
		public void ResetBaseStyles()
		{
			Engine.ResetBaseStyles();
		}

		/// <summary>
		/// This property specifies if the engine should reset the <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridGroupingControl.TableDescriptor"/> and <see cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridEngine.Relations"/> when you set the <see cref="F:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridEngine.DataSource"/> = null. 
		/// </summary>
		[Category("Data")]
		[DefaultValue(true)]
		[Description("This property specifies if the engine should reset the TableDescriptor and Relations when you set the Engine.DataSource = null. ")]
		public bool AllowResetTableDescriptorWhenDataSourceSetNull
		{
			get { return Engine.AllowResetTableDescriptorWhenDataSourceSetNull; }
			set { Engine.AllowResetTableDescriptorWhenDataSourceSetNull = value; }
		}

		/// <summary>
		/// Specifies whether the engine should access and enumerate child collections only once the user expands a record.
		/// </summary>
		/// <value><b>true</b> if engine should use deferred access; otherwise, <b>false</b>.</value>
		/// <seealso cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridEngine.Relations"/>
		[Description("Specifies whether the engine should access and enumerate child collections only once the user expands a record.")]
		[Category("Optimization")]
		public bool UseLazyUniformChildListRelation
		{
			get
			{
				return Engine.UseLazyUniformChildListRelation;
			}
			set
			{
				Engine.UseLazyUniformChildListRelation = value;
			}
		}

		/// <summary>
		/// Indicates whether UseLazyUniformChildListRelation should be serialized.
		/// </summary>	
		public bool ShouldSerializeUseLazyUniformChildListRelation()
		{
			return Engine.ShouldSerializeUseLazyUniformChildListRelation();
		}


		/// <summary>
		/// Resets UseLazyUniformChildListRelation to its original state.
		/// </summary>
		public void ResetUseLazyUniformChildListRelation()
		{
			Engine.ResetUseLazyUniformChildListRelation();
		}

		/// <summary>
		/// Indicates a sub-list of the DataSource to show in the Grid.
		/// </summary>
		/// <value>A <see cref="string"/> indicates which part of the BaseDataList is bound to the list.</value>
		[DefaultValue( "" )]
		[Bindable(false), Category("Data"), Description("Indicates a sub-list of the DataSource to show in the Grid.")]
		[RefreshProperties(RefreshProperties.All)]
		public override string DataMember
		{
			get
			{
				// A null engine DataMember is reported as an empty string to match the
				// DefaultValue of "".
				return (Engine.DataMember != null) ?
					Engine.DataMember : string.Empty;
			}
			set
			{
				Engine.DataMember = value;
			}
		}

		public override string DataSourceID
		{
			get { return base.DataSourceID; }
			set
			{
				// Clearing a previously set DataSourceID raises m_bRequiresBindToNull, so the next
				// binding can clear the data. Setting empty when it was already empty does not
				// raise it.
				if (string.IsNullOrEmpty(value)
					&& !string.IsNullOrEmpty(DataSourceID))
				{
					m_bRequiresBindToNull = true;
				}

				// The base setter is skipped when the ID does not change.
				if (DataSourceID != value)
				{
					base.DataSourceID = value;
				}
			}
		}

		/// <summary>
		/// Indicates the source of data for the grid.
		/// </summary>
		/// <value>
		/// A <see cref="string"/> that represents the source of data for the grid.
		/// </value>
		/// <seealso cref="P:Syncfusion.Web.UI.WebControls.Grid.Grouping.GridEngine.DataSource"/>
		[Bindable(true), Category("Data"), Description("Indicates the source of data for the grid.")]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get
			{
				return Engine.DataSource;
			}
			set
			{
				// After a new data source is assigned, the descriptor is allowed one population
				// pass against it.
				Engine.DataSource = value;
				TableDescriptor.EnableOneTimePopulate();
			}
		}
	
		/// <summary>
		/// Specifies storage-type for DataSource(e.g. ViewState,Session,None). Default is None.
		/// </summary>
		/// <value>
		/// A <see cref="DataSourceCachingMode"/> indicates the storage type of DataSource.
		/// Selects the <see cref="DataSourceCachingMode"/> value that specifies the storage type of DataSource.
		/// </value>
		[Category("Data"), DefaultValue(Common.DataSourceCachingMode.None), Description("Specifies storage-type for DataSource(e.g. ViewState,Session,None). Default is None.") ]
		public Common.DataSourceCachingMode DataSourceCachingMode
		{
			get{
				// The view state key ends with a space. The getter and setter must use exactly the
				// same string.
				if(ViewState["DataSourceCachingMode "] == null)
					return Common.DataSourceCachingMode.None;
				return (Common.DataSourceCachingMode)ViewState["DataSourceCachingMode "];
			}set{
				// Every value is stored, including the default None, unlike the other properties
				// here.
				ViewState["DataSourceCachingMode "] = value;				
			}
		}

		/// <summary>
		/// specifies if state regarding look and feel should be saved in view state
		/// </summary>
		/// <value>A Boolean value specifies if state regarding look and feel should be saved in view state.</value>
		[Description("Specifies if state regarding look and feel should be saved in view state.")]
		[DefaultValue( true )]
		[Category("Data")]
		public bool EnableViewStateForLookAndFeel
		{
			get{
				// A missing entry means true. Only false is ever stored.
				return ViewState["EVSFLF"] == null || (bool) ViewState["EVSFLF"];
			}
			set{
				// True is the default, so the key is removed rather than stored.
				if(!value)
					ViewState["EVSFLF"] = value;
				else
					ViewState.Remove("EVSFLF");
			}
		}

		/// <summary>
		/// specifies if state regarding the schema should be saved in view state
		/// </summary>
		/// <value>A Boolean value specifies if state regarding the schema should be saved in view state.</value>
		[Description("Specifies if state regarding the schema should be saved in view state.")]
		[DefaultValue( true )]
		[Category("Data")]
		public bool EnableViewStateForSchema
		{
			get{
				// A missing entry means true. Only false is ever stored.
				return ViewState["EVSFS"] == null || (bool) ViewState["EVSFS"];
			}
			set{
				if(!value)
					ViewState["EVSFS"] = value;
				else
					ViewState.Remove("EVSFS");
			}
		}
		
		/// <summary>
		/// Enables RTL for Grid.
		/// </summary>
		[Category("Behavior")]
		[Description("Enables RTL for Grid.")]
		[DefaultValue( false )]
		public bool EnableRTL
		{
			get{
				object o = ViewState["EnableRTL"];
				// A missing entry means false.
				if(o == null) return false;
				return (bool)o;
			}
			set{
				// Only true is stored. False clears the entry so the getter falls back to false.
				if(value)
					ViewState["EnableRTL"] = value;
				else
					ViewState["EnableRTL"] = null;			
			}
		}

		#endregion

		/// <summary>
		/// Specifies a value indicating whether grouping buttons are displayed within column headers. 
		/// </summary>
		[Category("Appearance")]
		[Description("Specifies a value indicating whether grouping buttons are displayed within column headers.")]
		[DefaultValue(false)]
		public bool ShowHeaderGroupingIndicators
		{
			get
			{
				// The value lives in Options, not in this control's view state.
				return Options.ShowHeaderGroupingIndicators;
			}
			set
			{
				Options.ShowHeaderGroupingIndicators = value;
			}
		}

		#region colors

		/// <summary>
		/// Specifies the border color of buttons displayed within Bars.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of buttons displayed within Bars.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color BarButtonBorderColor
		{
			get {
				object oac = ViewState["BarButtonBorderColor"];
				// A missing entry means ControlDark.
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				// Only the named ControlDark is treated as the default and cleared. An equal ARGB
				// colour is still stored.
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["BarButtonBorderColor"] = value;
				else
					ViewState["BarButtonBorderColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the background color of hot-tracked buttons in a Bar.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the background color of hot-tracked buttons in a Bar.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color BarButtonHotTrackBackColor
		{
			get {
				object oac = ViewState["BarButtonHotTrackBackColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["BarButtonHotTrackBackColor"] = value;
				else
					ViewState["BarButtonHotTrackBackColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the border color of hot-tracked buttons in a Bar.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of hot-tracked buttons in a Bar.")]
		[DefaultValue(typeof(Color), "ControlDarkDark")]
		public Color BarButtonHotTrackBorderColor
		{
			get {
				object oac = ViewState["BarButtonHotTrackBorderColor"];
				// The default here is ControlDarkDark, not ControlDark.
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDarkDark);
				else
					return (Color)oac;
			}
			set{
				// Only the named ControlDarkDark is treated as the default and cleared.
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDarkDark)
					ViewState["BarButtonHotTrackBorderColor"] = value;
				else
					ViewState["BarButtonHotTrackBorderColor"] = null;
			}
		}


		/// <summary>
		/// Specifies the border color of row header buttons.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of row header buttons.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color RowButtonBorderColor
		{
			get {
				object oac = ViewState["RowButtonBorderColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["RowButtonBorderColor"] = value;
				else
					ViewState["RowButtonBorderColor"] = null;
			}
		}


		/// <summary>
		/// Specifies the background color of hot-tracked row header cells.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the background color of hot-tracked row header cells.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color RowButtonHotTrackBackColor
		{
			get {
				object oac = ViewState["RowButtonHotTrackBackColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["RowButtonHotTrackBackColor"] = value;
				else
					ViewState["RowButtonHotTrackBackColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the border color of the hot-tracked row header cells.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of the hot-tracked row header cells.")]
		[DefaultValue(typeof(Color), "ControlDarkDark")]
		public Color RowButtonHotTrackBorderColor
		{
			get {
				object oac = ViewState["RowButtonHotTrackBorderColor"];
				// The default here is ControlDarkDark.
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDarkDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDarkDark)
					ViewState["RowButtonHotTrackBorderColor"] = value;
				else
					ViewState["RowButtonHotTrackBorderColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the background color of the column header being dragged by the end user.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the background color of the column header being dragged by the end user.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color DraggingHeaderBackColor
		{
			get {
				object oac = ViewState["DraggingHeaderBackColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["DraggingHeaderBackColor"] = value;
				else
					ViewState["DraggingHeaderBackColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the that border color of the column header being dragged.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of the column header being dragged.")]
		[DefaultValue(typeof(Color), "ControlDarkDark")]
		public Color DraggingHeaderBorderColor
		{
			get {
				object oac = ViewState["DraggingHeaderBorderColor"];
				// The default here is ControlDarkDark.
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDarkDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDarkDark)
					ViewState["DraggingHeaderBorderColor"] = value;
				else
					ViewState["DraggingHeaderBorderColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the background color of expand Buttons.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the background color of expand Buttons.")]
		[DefaultValue(typeof(Color), "Control")]
		public Color ExpandButtonBackColor
		{
			get {
				object oac = ViewState["ExpandButtonBackColor"];
				// The default here is Control.
				if(oac == null)
					return Color.FromKnownColor(KnownColor.Control);
				else
					return (Color)oac;
			}
			set{
				// Only the named Control is treated as the default and cleared.
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.Control)
					ViewState["ExpandButtonBackColor"] = value;
				else
					ViewState["ExpandButtonBackColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the border color of the expand buttons.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the border color of the expand buttons.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color ExpandButtonBorderColor
		{
			get {
				object oac = ViewState["ExpandButtonBorderColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["ExpandButtonBorderColor"] = value;
				else
					ViewState["ExpandButtonBorderColor"] = null;
			}
		}

		/// <summary>
		/// Specifies the background color of the hot-tracked expand buttons.
		/// </summary>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("Specifies the background color of the hot-tracked expand buttons.")]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color ExpandButtonHotTrackBackColor
		{
			get {
				object oac = ViewState["ExpandButtonHotTrackBackColor"];
				if(oac == null)
					return Color.FromKnownColor(KnownColor.ControlDark);
				else
					return (Color)oac;
			}
			set{
				if(!value.IsKnownColor || value.ToKnownColor() != KnownColor.ControlDark)
					ViewState["ExpandButtonHotTrackBackColor"] = value;
				else
					ViewState["ExpandButtonHotTrackBackColor"] = null;
			}
		}
		#endregion

		/// <summary>This is used to check the version information of the control.</summary>
		/// <returns>A string value to specify the version of the component used.</returns>
		/// <remarks>This is used at the run time to check the version information of the control.</remarks>
		[Browsable(false)]
		[DefaultValue("")]
		[Description("Product Version Information at the time this control was dropped on a form.")]
		[Category("Grouping Control")]
		public string VersionInfo
		{
			get{ return versionInfo; }
			set{ versionInfo = value; }
		}

		/// <summary>
		/// Gets the version of the Grid Component, based on the assembly version.
		/// </summary>		
		/// <returns>Returns the version of the Grid Component based on the assembly version.</returns>
		/// <remarks>Description: Returns the version of the Grid Component based on the assembly version.
		/// <para>Notes: This Value is Set on the <b>VersionInfo</b> property when the control is dropped onto the form.This property
		/// is used at run time to check the version of the control that was dropped onto the form.</para>
		/// <para>Warnings: The version information is stored inside the Assembly. To see it use 
		/// a version info analysis tool like ResourceDigger.</para>
		/// </remarks>
		internal string ProductVersion
		{
			get
			{
				// The version is read from the assembly that defines this control, in four-part
				// form such as 1.2.3.4. It is not read from VersionInfo.
				return typeof(GridGroupingControl).Assembly.GetName().Version.ToString();
			}
		}
	}
}
