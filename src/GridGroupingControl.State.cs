using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Syncfusion.Web.UI.WebControls.Common;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	public partial class GridGroupingControl
	{
		#region view state
		/// <summary>
		/// Starts tracking the control's state, and that of the look-and-feel objects made so far.
		/// Those made later start tracking when they are made.
		/// </summary>
		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (images != null)
				((IStateManager)images).TrackViewState();
			if (options != null)
				((IStateManager)options).TrackViewState();
			if (engine != null)
				TrackEngineLookAndFeel(engine);
		}

		/// <summary>
		/// Saves the control's state with, as its settings say, the look and feel, the modified
		/// schema and the DataSource (kept in view state, or in the page's session).
		/// </summary>
		protected override object SaveViewState()
		{
			object[] lookAndFeel = null;
			if (EnableViewStateForLookAndFeel)
			{
				IStateManager[] items = LookAndFeel;
				lookAndFeel = new object[items.Length];
				for (int i = 0; i < items.Length; i++)
					lookAndFeel[i] = items[i].SaveViewState();
			}

			string[] schema = null;
			if (EnableViewStateForSchema && TableDescriptor.GetModified())
			{
				GridColumnDescriptorCollection columns = TableDescriptor.Columns;
				schema = new string[columns.Count];
				for (int i = 0; i < columns.Count; i++)
					schema[i] = columns[i].Name;
			}

			object data = null;
			if (DataSourceCachingMode == DataSourceCachingMode.ViewState)
				data = Engine.DataSource;
			else if (DataSourceCachingMode == DataSourceCachingMode.Session)
				Page.Session[DataSourceSessionKey] = Engine.DataSource;

			// The state is never null, so LoadViewState runs on every postback, also to take the
			// DataSource back from the session.
			return new object[] { base.SaveViewState(), lookAndFeel, schema, data };
		}

		/// <summary>
		/// Loads what <see cref="SaveViewState"/> saved.
		/// </summary>
		protected override void LoadViewState(object savedState)
		{
			object[] state = (object[])savedState;
			base.LoadViewState(state[0]);

			object[] lookAndFeel = (object[])state[1];
			if (lookAndFeel != null)
			{
				IStateManager[] items = LookAndFeel;
				for (int i = 0; i < items.Length; i++)
					items[i].LoadViewState(lookAndFeel[i]);
			}

			string[] schema = (string[])state[2];
			if (schema != null)
			{
				TableDescriptor.Columns.Clear();
				foreach (string name in schema)
					TableDescriptor.Columns.Add(new GridColumnDescriptor(name));
			}

			object data = state[3];
			if (DataSourceCachingMode == DataSourceCachingMode.Session)
				data = Page.Session[DataSourceSessionKey];
			if (data != null)
				DataSource = data;
		}

		/// <summary>
		/// Gets the objects whose state is the grid's look and feel.
		/// </summary>
		private IStateManager[] LookAndFeel
		{
			get
			{
				return new IStateManager[] { Images, Options, Appearance, ChildGroupOptions, TableOptions, TopLevelGroupOptions, NestedTableGroupOptions };
			}
		}

		/// <summary>
		/// Gets the key of the DataSource in the page's session.
		/// </summary>
		private string DataSourceSessionKey
		{
			get
			{
				return UniqueID + ".DataSource";
			}
		}

		private static void TrackEngineLookAndFeel(GridEngine engine)
		{
			Style[] styles = { engine.Appearance, engine.ChildGroupOptions, engine.TableOptions, engine.TopLevelGroupOptions, engine.NestedTableGroupOptions };
			foreach (Style style in styles)
				((IStateManager)style).TrackViewState();
		}
		#endregion
	}
}
