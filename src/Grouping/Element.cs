using System;

namespace Syncfusion.Grouping
{
	/// <summary>
	/// An element of a table: a record, a caption, a group or a nested table.
	/// </summary>
	public abstract class Element
	{
		private Table parentTable;

		/// <summary>
		/// Gets or sets the table this element belongs to.
		/// </summary>
		public Table ParentTable
		{
			get
			{
				return parentTable;
			}
			set
			{
				parentTable = value;
			}
		}

		/// <summary>
		/// Returns true if this element is a record. False unless a kind of element says otherwise.
		/// </summary>
		public virtual bool IsRecord()
		{
			return false;
		}

		/// <summary>
		/// Returns true if this element is a caption. False unless a kind of element says otherwise.
		/// </summary>
		public virtual bool IsCaption()
		{
			return false;
		}
	}

	/// <summary>
	/// A table of the engine.
	/// </summary>
	public class Table
	{
		private Element currentElement;

		/// <summary>
		/// Gets or sets the current element of this table; null while nothing is current.
		/// </summary>
		public Element CurrentElement
		{
			get
			{
				return currentElement;
			}
			set
			{
				currentElement = value;
			}
		}
	}

	/// <summary>
	/// The element that holds a nested table.
	/// </summary>
	public class NestedTable : Element
	{
		private Element childTable;

		/// <summary>
		/// Gets or sets an element of the nested table; its ParentTable is the nested table.
		/// </summary>
		public Element ChildTable
		{
			get
			{
				return childTable;
			}
			set
			{
				childTable = value;
			}
		}
	}
}
