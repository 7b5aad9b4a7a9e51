using System;
using System.Reflection;
using System.Windows.Forms;
using WinExcelIEview;
using Xunit;

public class FrmAboutTests
{
	static void Raise(Control c, string method)
	{
		// The On* handlers are protected, so they are called by reflection to run the control's
		// handlers without real mouse input.
		c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
	}

	[Fact]
	public void AboutShowsTheAppAfterTheCaptionsAndTheCloseButtonSwapsImagesAndCloses()
	{
		var form = new FrmAbout(new AppClass { AppName = "表格", ProgramName = "Viewer", Author = "Li", ProgramVersion = "1.2", PublishTime = "2020-05-01" });
		form.Show();
		Func<string, Control> find = name => form.Controls.Find(name, true)[0];
		Assert.Equal("应用名称：表格", find("lbAbAppname").Text);
		Assert.Equal("程序名称：Viewer", find("lbAbCXname").Text);
		Assert.Equal("者：Li", find("lbAbAuthor").Text);
		Assert.Equal("程序版本：1.2", find("lbAbCXversion").Text);
		Assert.Equal("发布日期：2020-05-01", find("lbAbPublishTM").Text);

		var close = (PictureBox)find("btnAboutClose");
		// At rest the button shows only its background; hover and leave each set a different
		// Image.
		Assert.NotNull(close.BackgroundImage);
		Assert.Null(close.Image);
		Raise(close, "OnMouseHover");
		var hover = close.Image;
		Assert.NotNull(hover);
		Raise(close, "OnMouseLeave");
		Assert.NotNull(close.Image);
		Assert.NotSame(hover, close.Image);
		Raise(close, "OnClick");
		// Closing a shown form disposes it.
		Assert.True(form.IsDisposed);
	}
}
