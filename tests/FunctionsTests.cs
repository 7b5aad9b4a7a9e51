using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using WinExcelIEview;
using Xunit;

public class FunctionsTests
{
	[Fact]
	public void WideCharsCountTwiceInLengthAndSubstring()
	{
		Assert.Equal(0, Functions.getStringLength(""));
		// 中 counts as two, so "ab中" is 1 + 1 + 2 = 4.
		Assert.Equal(4, Functions.getStringLength("ab中"));
		Assert.Equal("ab", Functions.GetSubstringByLength("abc", 2));
		// A wide char that would pass the limit is dropped whole rather than split.
		Assert.Equal("a", Functions.GetSubstringByLength("a中", 2));
		Assert.Equal("a中", Functions.GetSubstringByLength("a中b", 3));
	}

	[Fact]
	public void NetworkIdentityIsThisMachinesAdapters()
	{
		var upAddresses = NetworkInterface.GetAllNetworkInterfaces()
			.Where(n => n.OperationalStatus == OperationalStatus.Up)
			.SelectMany(n => n.GetIPProperties().UnicastAddresses.Select(a => a.Address)).ToList();
		string[] ips = Functions.GetIP2();
		// GetIP2 leaves the first entry empty, so addresses start at index 1.
		Assert.Equal("", ips[0]);
		Assert.NotEmpty(ips.Skip(1));
		Assert.All(ips.Skip(1), ip => Assert.Contains(IPAddress.Parse(ip), upAddresses));

		string mac = Functions.getMacAddr_Local();
		Assert.Matches("^[0-9A-F]{12}$", mac);
		// Reading /sys/class/net ties this test to Linux.
		Assert.Contains(mac, Directory.GetDirectories("/sys/class/net")
			.Select(d => File.ReadAllText(Path.Combine(d, "address")).Trim().Replace(":", "").ToUpperInvariant()));
		Assert.NotEqual("000000000000", mac);

		IPAddress host = IPAddress.Parse(Functions.GetIP());
		Assert.True(IPAddress.IsLoopback(host) || upAddresses.Contains(host));
	}
}
