using WinExcelIEview;
using Xunit;

public class IsEnterprisePortComeTests
{
	[Fact]
	public void TheDescriptorBeforeTheMarksGivesTheAppId()
	{
		string path = ReadxmlTests.Write("<App appId=\"app-42\"/>");
		IsEnterprisePortCome.strCurrentAppId = "";
		IsEnterprisePortCome.getAppId(path + "### -proxy 127.0.0.1:8080");
		Assert.Equal("app-42", IsEnterprisePortCome.strCurrentAppId);
		IsEnterprisePortCome.strCurrentAppId = "";
		IsEnterprisePortCome.getAppId(path + "### -whitelist -proxy 127.0.0.1:8080");
		Assert.Equal("app-42", IsEnterprisePortCome.strCurrentAppId);
	}

	[Fact]
	public void WithoutMarksOrWithThemFirstNothingIsRead()
	{
		string path = ReadxmlTests.Write("<App appId=\"app-42\"/>");
		IsEnterprisePortCome.strCurrentAppId = "";
		IsEnterprisePortCome.getAppId(path + " -proxy 127.0.0.1:8080");
		IsEnterprisePortCome.getAppId("###" + path);
		Assert.Equal("", IsEnterprisePortCome.strCurrentAppId);
	}
}
