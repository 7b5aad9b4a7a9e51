using WinExcelIEview;
using Xunit;

public class FunctionsTests
{
	[Fact]
	public void WideCharsCountTwiceInLengthAndSubstring()
	{
		Assert.Equal(0, Functions.getStringLength(""));
		Assert.Equal(4, Functions.getStringLength("ab中"));
		Assert.Equal("ab", Functions.GetSubstringByLength("abc", 2));
		Assert.Equal("a", Functions.GetSubstringByLength("a中", 2));
		Assert.Equal("a中", Functions.GetSubstringByLength("a中b", 3));
	}
}
