using System;
using System.ComponentModel;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// Holds the grid's options in ViewState. A value is stored only when it differs from its
	/// default.
	/// </summary>
	public class Options : PropertiesCollection
	{
		internal Options(IOptionsOwner owner) : base(owner)
		{
		}

		/// <summary>
		/// Specifies a value indicating whether grouping buttons are displayed within column headers.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		[Description("Specifies a value indicating whether grouping buttons are displayed within column headers.")]
		public bool ShowHeaderGroupingIndicators
		{
			get
			{
				object val = ViewState["ShowHeaderGroupingIndicators"];
				return val != null && (bool)val;
			}
			set
			{
				if (value)
					ViewState["ShowHeaderGroupingIndicators"] = value;
				else
					ViewState["ShowHeaderGroupingIndicators"] = null;
				Changed();
			}
		}
	}
}
