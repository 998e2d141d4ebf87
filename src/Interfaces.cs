using System;
using Syncfusion.Web.UI.WebControls.Shared.Common;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping
{
	/// <summary>
	/// The owner of an <see cref="Images"/> collection: it gives the folder of the images and
	/// resolves an image file name into a URL.
	/// </summary>
	public interface IImagePropertiesOwner : IPropertiesCollectionOwner
	{
		/// <summary>
		/// Gets the folder of the image files.
		/// </summary>
		string ImageFilesPath { get; }

		/// <summary>
		/// Returns the resolved URL of an image file in <see cref="ImageFilesPath"/>.
		/// </summary>
		string GetResolvedImageFilesPath(string imageName);
	}

	/// <summary>
	/// The owner of an <see cref="Options"/> collection.
	/// </summary>
	public interface IOptionsOwner : IPropertiesCollectionOwner
	{
	}

	/// <summary>
	/// A control that can be given an auto format.
	/// </summary>
	public interface IAutoFormat
	{
	}

	/// <summary>
	/// A control that shows its rows in pages.
	/// </summary>
	public interface IPagingContainer
	{
	}

	/// <summary>
	/// A target of the events of a table.
	/// </summary>
	public interface ITableEventsTarget
	{
	}

	/// <summary>
	/// A provider of client script.
	/// </summary>
	public interface IScriptProviderService
	{
	}

	/// <summary>
	/// Specifies whether the borders of the cells are joined together or detached.
	/// </summary>
	public enum BorderCollapse
	{
		/// <summary>The borders are joined together.</summary>
		Collapse,
		/// <summary>The borders are detached, as in standard HTML.</summary>
		Separate
	}
}
