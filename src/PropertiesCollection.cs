using System;
using System.Web.UI;
using Syncfusion.Web.UI.WebControls.Shared.Common;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// A set of properties that its owner exposes as one inner property. The values live in the
	/// collection's own StateBag, which the owner saves and loads through IStateManager.
	/// </summary>
	public class PropertiesCollection : IStateManager
	{
		private IPropertiesCollectionOwner owner;
		private StateBag viewState = new StateBag();

		/// <summary>
		/// Creates the collection for its owner.
		/// </summary>
		public PropertiesCollection(IPropertiesCollectionOwner owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Gets the owner of this collection.
		/// </summary>
		protected IPropertiesCollectionOwner Owner
		{
			get
			{
				return owner;
			}
		}

		/// <summary>
		/// Gets the StateBag that holds the values of this collection.
		/// </summary>
		protected StateBag ViewState
		{
			get
			{
				return viewState;
			}
		}

		/// <summary>
		/// Called by every setter: marks the whole state dirty, so the owner saves it whole.
		/// </summary>
		protected void Changed()
		{
			viewState.SetDirty(true);
		}

		#region IStateManager
		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return ((IStateManager)viewState).IsTrackingViewState;
			}
		}

		void IStateManager.LoadViewState(object state)
		{
			((IStateManager)viewState).LoadViewState(state);
		}

		object IStateManager.SaveViewState()
		{
			return ((IStateManager)viewState).SaveViewState();
		}

		void IStateManager.TrackViewState()
		{
			((IStateManager)viewState).TrackViewState();
		}
		#endregion
	}
}
