using System;
using System.Web.UI.WebControls;

namespace Syncfusion.Web.UI.WebControls.Shared.Common
{
	/// <summary>
	/// The base of the data bound controls: a <see cref="DataBoundControl"/>.
	/// </summary>
	public abstract class CallbackDataBoundControl : DataBoundControl
	{
	}

	/// <summary>
	/// The owner of a properties collection.
	/// </summary>
	public interface IPropertiesCollectionOwner
	{
	}
}

namespace Syncfusion.Web.UI.WebControls.Common
{
	/// <summary>
	/// Specifies where a control keeps its DataSource between requests.
	/// </summary>
	public enum DataSourceCachingMode
	{
		/// <summary>The DataSource is not kept.</summary>
		None,
		/// <summary>The DataSource is kept in view state.</summary>
		ViewState,
		/// <summary>The DataSource is kept in the page's session.</summary>
		Session
	}
}
