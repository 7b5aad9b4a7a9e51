using System;
using System.Runtime.InteropServices;
using WinExcelIEview;
using Xunit;

public class IsEnterprisePortComeTests
{
	// Mono's own call that sets the command line a program was started with.
	[DllImport("__Internal")]
	static extern int mono_runtime_set_main_args(int argc, string[] argv);

	[Fact]
	public void TheProxyIsTakenWhenItsFlagIsTheFirstArgument()
	{
		string[] saved = Environment.GetCommandLineArgs();
		IsEnterprisePortCome.isEntPortCome = "0";
		// argv[0] is the program, so -proxy here is the first real argument, as the flag check
		// needs.
		mono_runtime_set_main_args(3, new[] { "WinExcelIEview.exe", "-proxy", "127.0.0.1:8080" });
		try { IsEnterprisePortCome.SetEnterprisePortCome(); }
		finally { mono_runtime_set_main_args(saved.Length, saved); }
		Assert.Equal("1", IsEnterprisePortCome.isEntPortCome);
		Assert.Equal("127.0.0.1:8080", IsEnterprisePortCome.EntPortAddress);
	}

	[Fact]
	public void TheDescriptorBeforeTheMarksGivesTheAppId()
	{
		string path = ReadxmlTests.Write("<App appId=\"app-42\"/>");
		// These fields are static and shared between tests, so each test resets them first.
		IsEnterprisePortCome.strCurrentAppId = "";
		// ### ends the descriptor path, and the flags after it, with or without -whitelist, do not
		// change the id.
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
		// With ### first the path before it is empty, so nothing is read.
		IsEnterprisePortCome.getAppId("###" + path);
		Assert.Equal("", IsEnterprisePortCome.strCurrentAppId);
	}
}
