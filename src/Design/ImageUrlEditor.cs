using System;

namespace Syncfusion.Web.UI.WebControls.Grid.Grouping.Design
{
	/// <summary>
	/// The designer's editor of the image paths: picks an image URL.
	/// </summary>
	public class ImageUrlEditor : System.Web.UI.Design.ImageUrlEditor
	{
	}
}
