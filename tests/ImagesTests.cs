/*
 * Sets every writable property of the grid's Images to a custom path, then resets it and checks
 * that the original default returns. Exactly 22 writable properties must be found, so adding or
 * removing one fails the test.
 */
using System;
using System.ComponentModel;
using Syncfusion.Web.UI.WebControls.Grid.Grouping;
using Xunit;

namespace GridGrouping.Tests
{
	public class ImagesTests
	{
		[Fact]
		public void EveryImagePropertyCanBeResetToItsDefault()
		{
			Images images = new GridGroupingControl().Images;
			int count = 0;
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(images))
			{
				if (property.IsReadOnly)
					continue;
				string path = (string)property.GetValue(images);
				property.SetValue(images, "~/custom/" + property.Name + ".gif");
				Assert.True(property.CanResetValue(images), property.Name);
				property.ResetValue(images);
				Assert.Equal(path, (string)property.GetValue(images));
				count++;
			}
			Assert.Equal(22, count);
		}
	}
}
