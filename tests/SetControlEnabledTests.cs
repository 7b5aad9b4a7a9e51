using System.Windows.Forms;
using WinExcelIEview;
using Xunit;

public class SetControlEnabledTests
{
	[Fact]
	public void DisablingSetsOnlyWsDisabledAndEnablingClearsOnlyIt()
	{
		using (var c = new Button())
		{
			// Unrelated style bits are set so the test shows only WS_DISABLED changes.
			const int other = 0x10000000 | 0x00C00000 | 0x1;
			Functions.SetWindowLong(c.Handle, Functions.GWL_STYLE, other);
			Functions.SetControlEnabled(c, false);
			Assert.Equal(other | Functions.WS_DISABLED, Functions.GetWindowLong(c.Handle, Functions.GWL_STYLE));
			Functions.SetControlEnabled(c, true);
			Assert.Equal(other, Functions.GetWindowLong(c.Handle, Functions.GWL_STYLE));
		}
	}
}
