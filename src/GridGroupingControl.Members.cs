using System;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// The arguments of the <see cref="GridGroupingControl.CreateEngine"/> event: a handler may
	/// supply the engine.
	/// </summary>
	public class CreateEngineEventArgs : EventArgs
	{
		private GridEngine gridEngine;

		/// <summary>
		/// Gets or sets the engine for the grid; null until a handler supplies one.
		/// </summary>
		public GridEngine GridEngine
		{
			get
			{
				return gridEngine;
			}
			set
			{
				gridEngine = value;
			}
		}
	}

	public partial class GridGroupingControl
	{
		private string warningMessage;
		private string versionInfo;
		private GridEngine engine;
		private bool m_bRequiresBindToNull;
		private Images images;
		private Options options;
		private GridAutoFormatImpl ownAutoFormatImpl;

		#region engine creation
		/// <summary>
		/// Occurs when the grid creates its engine; a handler may supply it through the event args.
		/// </summary>
		public event EventHandler<CreateEngineEventArgs> CreateEngine;

		/// <summary>
		/// Raises <see cref="CreateEngine"/>, then gives a new engine when no handler supplied one.
		/// </summary>
		protected virtual void OnCreateEngine(CreateEngineEventArgs e)
		{
			if (CreateEngine != null)
				CreateEngine(this, e);
			if (e.GridEngine == null)
				e.GridEngine = new GridEngine();
		}

		/// <summary>
		/// Prepares a new engine, before it is told its parent control: its look and feel starts
		/// tracking its state when the control's already does.
		/// </summary>
		protected virtual void InitEngine(GridEngine engine)
		{
			if (IsTrackingViewState)
				TrackEngineLookAndFeel(engine);
		}
		#endregion

		#region look and feel
		/// <summary>
		/// Creates the control's style: a TableStyle over the control's ViewState, whose CellPadding
		/// and CellSpacing start at 0 and GridLines at Both, the values their getters report before
		/// the style exists.
		/// </summary>
		protected override Style CreateControlStyle()
		{
			TableStyle style = new TableStyle(ViewState);
			// The style is also made while view state loads: a value already loaded into the
			// shared ViewState is set again, so it stays and counts as set.
			object cellPadding = ViewState["CellPadding"];
			object cellSpacing = ViewState["CellSpacing"];
			object gridLines = ViewState["GridLines"];
			style.CellPadding = cellPadding == null ? 0 : (int)cellPadding;
			style.CellSpacing = cellSpacing == null ? 0 : (int)cellSpacing;
			style.GridLines = gridLines == null ? GridLines.Both : (GridLines)gridLines;
			return style;
		}

		/// <summary>
		/// Gets the pager, toolbar and row-indicator images of the grid.
		/// </summary>
		[Category("Look and Feel")]
		[Description("The pager, toolbar and row-indicator images of the grid.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public Images Images
		{
			get
			{
				if (images == null)
				{
					images = new Images(this);
					if (IsTrackingViewState)
						((IStateManager)images).TrackViewState();
				}
				return images;
			}
		}

		/// <summary>
		/// Gets the options of the grid.
		/// </summary>
		[Category("Behavior")]
		[Description("The options of the grid.")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public Options Options
		{
			get
			{
				if (options == null)
				{
					options = new Options(this);
					if (IsTrackingViewState)
						((IStateManager)options).TrackViewState();
				}
				return options;
			}
		}

		/// <summary>
		/// Specifies the folder of the grid's image files. Default is "~/images/".
		/// </summary>
		[Category("Appearance")]
		[Description("Specifies the folder of the grid's image files.")]
		[DefaultValue("~/images/")]
		public string ImageFilesPath
		{
			get
			{
				object o = ViewState["ImageFilesPath"];
				return o == null ? "~/images/" : (string)o;
			}
			set
			{
				// The default is stored as null.
				if (value != "~/images/")
					ViewState["ImageFilesPath"] = value;
				else
					ViewState["ImageFilesPath"] = null;
			}
		}

		/// <summary>
		/// Returns the URL of an image file in <see cref="ImageFilesPath"/>, resolved for the client.
		/// </summary>
		public string GetResolvedImageFilesPath(string imageName)
		{
			return ResolveUrl(ImageFilesPath + imageName);
		}

		/// <summary>
		/// Specifies the auto format of the grid by name; its name is the grid's CSS class. Default is empty: no auto format.
		/// </summary>
		[Category("Look and Feel")]
		[Description("Specifies the auto format of the grid by name.")]
		[DefaultValue("")]
		public string AutoFormat
		{
			get
			{
				object o = ViewState["AutoFormat"];
				return o == null ? string.Empty : (string)o;
			}
			set
			{
				if (!string.IsNullOrEmpty(value))
					ViewState["AutoFormat"] = value;
				else
					ViewState["AutoFormat"] = null;
			}
		}

		/// <summary>
		/// Gets whether an auto format is in use: true while <see cref="AutoFormat"/> names one.
		/// </summary>
		[Browsable(false)]
		public bool UseAutoFormat
		{
			get
			{
				return AutoFormat.Length > 0;
			}
		}

		/// <summary>
		/// Gets the grid's own auto format helper.
		/// </summary>
		internal GridAutoFormatImpl OwnAutoFormatImpl
		{
			get
			{
				if (ownAutoFormatImpl == null)
					ownAutoFormatImpl = new GridAutoFormatImpl(this);
				return ownAutoFormatImpl;
			}
		}
		#endregion

		#region ICustomTypeDescriptor
		System.ComponentModel.AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return TypeDescriptor.GetProperties(this, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(this, attributes, true);
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}
		#endregion

		#region paging
		/// <summary>
		/// Occurs after binding, with the page window and the number of rows.
		/// </summary>
		public event EventHandler<PageEventArgs> TotalRowCountAvailable;

		/// <summary>
		/// Gets the index of the first row of the page window. Default is 0.
		/// </summary>
		[Browsable(false)]
		public int StartRowIndex
		{
			get
			{
				object o = ViewState["StartRowIndex"];
				return o == null ? 0 : (int)o;
			}
		}

		/// <summary>
		/// Gets the number of rows of the page window. Default is -1: all rows.
		/// </summary>
		[Browsable(false)]
		public int MaximumRows
		{
			get
			{
				object o = ViewState["MaximumRows"];
				return o == null ? -1 : (int)o;
			}
		}

		/// <summary>
		/// Sets the page window and, when asked to databind, requires a new binding.
		/// </summary>
		public void SetPageProperties(int startRowIndex, int maximumRows, bool databind)
		{
			// The defaults are stored as null.
			if (startRowIndex != 0)
				ViewState["StartRowIndex"] = startRowIndex;
			else
				ViewState["StartRowIndex"] = null;
			if (maximumRows != -1)
				ViewState["MaximumRows"] = maximumRows;
			else
				ViewState["MaximumRows"] = null;
			if (databind)
				RequiresDataBinding = true;
		}

		/// <summary>
		/// Moves the page window to the page whose index the pager posted.
		/// </summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			int pageIndex = int.Parse(eventArgument, CultureInfo.InvariantCulture);
			if (MaximumRows > 0)
				SetPageProperties(pageIndex * MaximumRows, MaximumRows, true);
		}
		#endregion
	}
}
