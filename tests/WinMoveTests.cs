using System;
using System.Drawing;
using System.Windows.Forms;
using WinExcelIEview;
using Xunit;

public class WinMoveTests
{
	class Handle : Panel
	{
		/// <summary>
		/// The event coordinates are all zero; the drag works from Cursor.Position alone.
		/// </summary>
		public void Press(MouseButtons button) { OnMouseDown(new MouseEventArgs(button, 1, 0, 0, 0)); }
		public void Drag() { OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0)); }
		public void Release() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); }
	}

	[Fact]
	public void DraggingTheHandleMovesTheFormByTheMouseTravel()
	{
		using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100) })
		{
			var handle = new Handle();
			form.Controls.Add(handle);
			new winMove(form, handle);
			Cursor.Position = new Point(500, 300);
			handle.Press(MouseButtons.Left);
			Cursor.Position = new Point(520, 290);
			handle.Drag();
			// The form moves by the mouse travel: (100, 100) + (520 − 500, 290 − 300) = (120, 90).
			Assert.Equal(new Point(120, 90), form.Location);
			handle.Release();
			Cursor.Position = new Point(600, 400);
			handle.Drag();
			// After the button is released, moves no longer drag.
			Assert.Equal(new Point(120, 90), form.Location);
		}
	}

	[Fact]
	public void ADraggedControlStaysInsideItsBoundsAndOnlyTheLeftButtonDrags()
	{
		var handle = new Handle { Location = new Point(10, 10) };
		// Limits the location to 0..50 on x and 0..40 on y.
		new winMove(handle, 50, 40);
		Func<int, int, Point> dragTo = (x, y) => { Cursor.Position = new Point(x, y); handle.Drag(); return handle.Location; };
		Cursor.Position = new Point(300, 300);
		handle.Press(MouseButtons.Right);
		// A right-button press starts no drag, so the location stays put.
		Assert.Equal(new Point(10, 10), dragTo(320, 310));
		Cursor.Position = new Point(300, 300);
		handle.Press(MouseButtons.Left);
		// 10 + 40 = 50 and 10 + 30 = 40, exactly at the limits.
		Assert.Equal(new Point(50, 40), dragTo(340, 330));
		// One pixel past x = 50 is clamped back to 50.
		Assert.Equal(new Point(50, 40), dragTo(341, 330));
		Assert.Equal(new Point(0, 0), dragTo(290, 290));
		// 10 − 11 = −1 on x is clamped to 0.
		Assert.Equal(new Point(0, 0), dragTo(289, 290));
	}
}
