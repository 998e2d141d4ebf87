using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web.UI.WebControls;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// The grouping engine behind the grid: its data source, its root table with the table's
	/// schema, and the look-and-feel objects of the grid.
	/// </summary>
	public class GridEngine
	{
		private GridTable table = new GridTable();
		private GridTableDescriptor tableDescriptor;
		private object dataSource;
		private string dataMember;
		private bool allowResetTableDescriptorWhenDataSourceSetNull = true;
		private bool useLazyUniformChildListRelation;
		private GridTableCellAppearance appearance = new GridTableCellAppearance();
		private GridGroupOptionsStyleInfo childGroupOptions = new GridGroupOptionsStyleInfo();
		private GridGroupOptionsStyleInfo topLevelGroupOptions = new GridGroupOptionsStyleInfo();
		private GridGroupOptionsStyleInfo nestedTableGroupOptions = new GridGroupOptionsStyleInfo();
		private GridTableOptionsStyleInfo tableOptions = new GridTableOptionsStyleInfo();
		private GridTableBaseStyleCollection baseStyles = new GridTableBaseStyleCollection();

		/// <summary>
		/// Creates an engine with no data source and an empty schema.
		/// </summary>
		public GridEngine()
		{
			tableDescriptor = new GridTableDescriptor(this);
		}

		#region table and schema
		/// <summary>
		/// Gets the root table.
		/// </summary>
		public GridTable Table
		{
			get
			{
				return table;
			}
		}

		/// <summary>
		/// Puts a fresh root table in place of the current one.
		/// </summary>
		public void ResetTable()
		{
			table = new GridTable();
		}

		/// <summary>
		/// Gets the schema of the root table.
		/// </summary>
		public GridTableDescriptor TableDescriptor
		{
			get
			{
				return tableDescriptor;
			}
		}
		#endregion

		#region data
		/// <summary>
		/// Gets or sets the source of the data. Setting null while
		/// <see cref="AllowResetTableDescriptorWhenDataSourceSetNull"/> resets the schema and the table.
		/// </summary>
		public object DataSource
		{
			get
			{
				return dataSource;
			}
			set
			{
				dataSource = value;
				if (value == null && allowResetTableDescriptorWhenDataSourceSetNull)
				{
					tableDescriptor.ResetTableDescriptor();
					ResetTable();
				}
			}
		}

		/// <summary>
		/// Gets or sets the sub-list of the DataSource to show, such as a table of a DataSet.
		/// </summary>
		public string DataMember
		{
			get
			{
				return dataMember;
			}
			set
			{
				dataMember = value;
			}
		}

		/// <summary>
		/// Specifies if setting DataSource to null resets the TableDescriptor and the table.
		/// </summary>
		public bool AllowResetTableDescriptorWhenDataSourceSetNull
		{
			get
			{
				return allowResetTableDescriptorWhenDataSourceSetNull;
			}
			set
			{
				allowResetTableDescriptorWhenDataSourceSetNull = value;
			}
		}

		/// <summary>
		/// Specifies whether child collections are accessed only once the user expands a record.
		/// </summary>
		public bool UseLazyUniformChildListRelation
		{
			get
			{
				return useLazyUniformChildListRelation;
			}
			set
			{
				useLazyUniformChildListRelation = value;
			}
		}

		/// <summary>
		/// Indicates whether UseLazyUniformChildListRelation differs from its default, false.
		/// </summary>
		public bool ShouldSerializeUseLazyUniformChildListRelation()
		{
			return useLazyUniformChildListRelation;
		}

		/// <summary>
		/// Sets UseLazyUniformChildListRelation back to false.
		/// </summary>
		public void ResetUseLazyUniformChildListRelation()
		{
			useLazyUniformChildListRelation = false;
		}

		/// <summary>
		/// Returns the rows of DataSource with DataMember: the list of a DataTable or DataView, the
		/// table of a DataSet that DataMember names (the first when it names none), or the list itself.
		/// </summary>
		internal IEnumerable GetList()
		{
			object list = dataSource;
			DataSet dataSet = list as DataSet;
			if (dataSet != null)
			{
				if (!string.IsNullOrEmpty(dataMember))
					list = dataSet.Tables[dataMember];
				else
					list = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
			}
			IListSource listSource = list as IListSource;
			if (listSource != null)
				list = listSource.GetList();
			return list as IEnumerable;
		}

		/// <summary>
		/// Returns the number of rows of DataSource with DataMember.
		/// </summary>
		internal int GetRowCount()
		{
			IEnumerable list = GetList();
			ICollection collection = list as ICollection;
			if (collection != null)
				return collection.Count;
			int count = 0;
			if (list != null)
			{
				foreach (object row in list)
					count++;
			}
			return count;
		}

		/// <summary>
		/// Returns the fields of the rows: the columns of a typed list, or else the public
		/// properties of the first item.
		/// </summary>
		internal PropertyDescriptorCollection GetItemProperties()
		{
			IEnumerable list = GetList();
			ITypedList typedList = list as ITypedList;
			if (typedList != null)
				return typedList.GetItemProperties(null);
			if (list != null)
			{
				foreach (object item in list)
					return TypeDescriptor.GetProperties(item);
			}
			return PropertyDescriptorCollection.Empty;
		}
		#endregion

		#region look and feel
		/// <summary>
		/// Gets the appearance settings of the portions of the grid.
		/// </summary>
		public GridTableCellAppearance Appearance
		{
			get
			{
				return appearance;
			}
		}

		/// <summary>
		/// Gets the look and feel of the child groups.
		/// </summary>
		public GridGroupOptionsStyleInfo ChildGroupOptions
		{
			get
			{
				return childGroupOptions;
			}
		}

		/// <summary>
		/// Gets the look and feel of the top-most group.
		/// </summary>
		public GridGroupOptionsStyleInfo TopLevelGroupOptions
		{
			get
			{
				return topLevelGroupOptions;
			}
		}

		/// <summary>
		/// Gets the look and feel of the nested tables.
		/// </summary>
		public GridGroupOptionsStyleInfo NestedTableGroupOptions
		{
			get
			{
				return nestedTableGroupOptions;
			}
		}

		/// <summary>
		/// Gets the table-wide look and feel.
		/// </summary>
		public GridTableOptionsStyleInfo TableOptions
		{
			get
			{
				return tableOptions;
			}
		}

		/// <summary>
		/// Gets the base styles used in the grid.
		/// </summary>
		public GridTableBaseStyleCollection BaseStyles
		{
			get
			{
				return baseStyles;
			}
		}

		/// <summary>
		/// Indicates whether BaseStyles holds any style.
		/// </summary>
		public bool ShouldSerializeBaseStyles()
		{
			return baseStyles.Count > 0;
		}

		/// <summary>
		/// Empties BaseStyles.
		/// </summary>
		public void ResetBaseStyles()
		{
			baseStyles.Clear();
		}
		#endregion

		/// <summary>
		/// Takes the grid's ForeColor and BackColor into <see cref="Appearance"/>.
		/// </summary>
		public void SetParentControl(GridGroupingControl grid)
		{
			appearance.ForeColor = grid.ForeColor;
			appearance.BackColor = grid.BackColor;
		}

		/// <summary>
		/// Copies the settings of another engine into this one, keeping this engine's own objects.
		/// </summary>
		public void InitializeFrom(GridEngine other)
		{
			dataSource = other.dataSource;
			dataMember = other.dataMember;
			allowResetTableDescriptorWhenDataSourceSetNull = other.allowResetTableDescriptorWhenDataSourceSetNull;
			useLazyUniformChildListRelation = other.useLazyUniformChildListRelation;
			appearance.CopyFrom(other.appearance);
			childGroupOptions.CopyFrom(other.childGroupOptions);
			topLevelGroupOptions.CopyFrom(other.topLevelGroupOptions);
			nestedTableGroupOptions.CopyFrom(other.nestedTableGroupOptions);
			tableOptions.CopyFrom(other.tableOptions);
			baseStyles.Clear();
			foreach (Style style in other.baseStyles)
			{
				Style copy = new Style();
				copy.CopyFrom(style);
				baseStyles.Add(copy);
			}
			tableDescriptor.Columns.Clear();
			foreach (GridColumnDescriptor column in other.tableDescriptor.Columns)
				tableDescriptor.Columns.Add(new GridColumnDescriptor(column.Name));
		}
	}
}
