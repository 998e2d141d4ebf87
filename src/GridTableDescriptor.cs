using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// The schema of the engine's root table: its columns. Columns that the page or code defines
	/// stay as they are; without them, the columns are populated once from the fields of the
	/// engine's data source after <see cref="EnableOneTimePopulate"/>.
	/// </summary>
	public class GridTableDescriptor
	{
		private GridEngine engine;
		private GridColumnDescriptorCollection columns;
		private bool modified;
		private bool populate = true;
		private bool populating;

		internal GridTableDescriptor(GridEngine engine)
		{
			this.engine = engine;
			this.columns = new GridColumnDescriptorCollection(this);
		}

		/// <summary>
		/// Gets the columns of the table. While a population pass is allowed and the engine has a
		/// data source, reading them uses the pass: unless the page or code defined columns, they
		/// are filled anew from the fields of the data source.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public GridColumnDescriptorCollection Columns
		{
			get
			{
				if (populate && engine.DataSource != null)
				{
					populate = false;
					if (!modified)
						Populate();
				}
				return columns;
			}
		}

		/// <summary>
		/// Allows one population pass against the engine's data source.
		/// </summary>
		public void EnableOneTimePopulate()
		{
			populate = true;
		}

		/// <summary>
		/// Returns true once the columns were changed other than by population.
		/// </summary>
		public bool GetModified()
		{
			return modified;
		}

		/// <summary>
		/// Puts the descriptor back in its original state: no columns, not modified, and a
		/// population pass allowed again.
		/// </summary>
		public void ResetTableDescriptor()
		{
			columns.Clear();
			modified = false;
			populate = true;
		}

		/// <summary>
		/// Called by the column collection when a column is added or removed.
		/// </summary>
		internal void OnColumnsChanged()
		{
			if (!populating)
				modified = true;
		}

		private void Populate()
		{
			populating = true;
			try
			{
				columns.Clear();
				foreach (PropertyDescriptor field in engine.GetItemProperties())
					columns.Add(new GridColumnDescriptor(field.Name));
			}
			finally
			{
				populating = false;
			}
		}
	}

	/// <summary>
	/// The columns of a <see cref="GridTableDescriptor"/>, by position or by name.
	/// </summary>
	public class GridColumnDescriptorCollection : Collection<GridColumnDescriptor>
	{
		private GridTableDescriptor tableDescriptor;

		internal GridColumnDescriptorCollection(GridTableDescriptor tableDescriptor)
		{
			this.tableDescriptor = tableDescriptor;
		}

		/// <summary>
		/// Gets the column with the given name, or null when there is none.
		/// </summary>
		public GridColumnDescriptor this[string name]
		{
			get
			{
				foreach (GridColumnDescriptor column in this)
				{
					if (column.Name == name)
						return column;
				}
				return null;
			}
		}

		/// <summary>Adds a column and marks the descriptor modified.</summary>
		protected override void InsertItem(int index, GridColumnDescriptor item)
		{
			base.InsertItem(index, item);
			tableDescriptor.OnColumnsChanged();
		}

		/// <summary>Removes a column and marks the descriptor modified.</summary>
		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			tableDescriptor.OnColumnsChanged();
		}

		/// <summary>Replaces a column and marks the descriptor modified.</summary>
		protected override void SetItem(int index, GridColumnDescriptor item)
		{
			base.SetItem(index, item);
			tableDescriptor.OnColumnsChanged();
		}

		/// <summary>Removes all columns; the descriptor is modified if there were any.</summary>
		protected override void ClearItems()
		{
			if (Count > 0)
				tableDescriptor.OnColumnsChanged();
			base.ClearItems();
		}
	}

	/// <summary>
	/// A column of a <see cref="GridTableDescriptor"/>.
	/// </summary>
	public class GridColumnDescriptor
	{
		private string name;

		/// <summary>
		/// Creates a column with no name, as markup does.
		/// </summary>
		public GridColumnDescriptor()
		{
		}

		/// <summary>
		/// Creates a column for the field with the given name.
		/// </summary>
		public GridColumnDescriptor(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Gets or sets the name of the column: the field it shows.
		/// </summary>
		[DefaultValue(null)]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
	}
}
