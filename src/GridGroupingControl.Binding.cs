using System;
using System.Collections;
using System.Web.UI.WebControls;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	public partial class GridGroupingControl
	{
		#region binding
		/// <summary>
		/// Hands the rows that a data source control selected to the engine, through
		/// <see cref="DataSource"/>; a DataSource set in code stays. After DataSourceID was cleared,
		/// binds to null. Then raises <see cref="TotalRowCountAvailable"/>.
		/// </summary>
		protected override void PerformDataBinding(IEnumerable data)
		{
			base.PerformDataBinding(data);
			if (m_bRequiresBindToNull)
			{
				DataSource = null;
				m_bRequiresBindToNull = false;
			}
			else if (IsBoundUsingDataSourceID)
			{
				DataSource = data;
			}

			if (TotalRowCountAvailable != null)
				TotalRowCountAvailable(this, new PageEventArgs(StartRowIndex, MaximumRows, Engine.GetRowCount()));
		}

		/// <summary>
		/// Binds when the base's rule says so, and also after DataSourceID was cleared, which the
		/// base does not bind since the grid is then no longer bound through a DataSourceID.
		/// </summary>
		protected override void EnsureDataBound()
		{
			if (m_bRequiresBindToNull)
				DataBind();
			else
				base.EnsureDataBound();
		}
		#endregion
	}
}
