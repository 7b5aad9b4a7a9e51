using System;
using System.IO;
using WinExcelIEview;
using Xunit;

public class ReadxmlTests
{
	internal static string Write(string xml)
	{
		// A new GUID name per call keeps tests from sharing files; the files are left behind.
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		File.WriteAllText(path, xml);
		return path;
	}

	const string Settings = "<ProgramConf><Icon>res/app.ico</Icon><AdvSetup>"
		+ "<Item name=\"帮助\" Url=\"http://example.org/help\" sort=\"2\"/><Item name=\"ab\" Url=\"u\" sort=\"1\"/>"
		+ "</AdvSetup></ProgramConf>";

	[Fact]
	public void SettingsEntriesListEachAdvSetupChildAndTheWidthOfAllNames()
	{
		int len;
		var maps = new readxml(Write(Settings)).getXmlInfo(out len);
		Assert.Equal(2, maps.Count);
		// Entries keep document order, not the sort attribute: sort 2 comes first.
		Assert.Equal("帮助", maps[0].Name);
		Assert.Equal("http://example.org/help", maps[0].Value);
		// Sort stays the attribute's text, not a number.
		Assert.Equal("2", maps[0].Sort);
		Assert.Equal("ab", maps[1].Name);
		// Width of all names: "帮助" is 2 + 2 and "ab" is 1 + 1, so 6.
		Assert.Equal(6, len);
	}

	[Fact]
	public void IconPathIsTheIconElementsText()
	{
		Assert.Equal("res/app.ico", new readxml(Write(Settings)).getAppICOpath());
	}

	[Fact]
	public void AppInfoComesFromTheAppAttributes()
	{
		AppClass app = new readxml(Write("<App appId=\"7\" appName=\"表格\" author=\"Li\" programName=\"Viewer\""
			+ " programVersion=\"1.2\" publishTime=\"2020-05-01\"/>")).getAppInfo();
		Assert.Equal("7", app.AppID);
		Assert.Equal("表格", app.AppName);
		Assert.Equal("Li", app.Author);
		Assert.Equal("Viewer", app.ProgramName);
		Assert.Equal("1.2", app.ProgramVersion);
		Assert.Equal("2020-05-01", app.PublishTime);
	}

	[Fact]
	public void LibInfoReadsTheFirstLibInfoWithItsCategoriesItemsAndTags()
	{
		string item = "<Item><ItemId>5</ItemId><ItemName>n</ItemName><ItemSrc>s.xls</ItemSrc><ItemDesc>d</ItemDesc>"
			+ "<Sort>2</Sort><ViewCount>9</ViewCount><CreateTime>2020-01-02 03:04:05</CreateTime>"
			+ "<UpdateTime>2021-01-02 03:04:05</UpdateTime></Item>";
		string lib = "<LibInfo><AppName>{0}</AppName><AppId>a1</AppId><Uploader>u</Uploader><VisitCount>3</VisitCount>"
			+ "<Description>d</Description><CoverPicture>c.png</CoverPicture><TopPicture>t.png</TopPicture>"
			+ "<ExcelCount>4</ExcelCount><CategoryItems><Category><CategoryId>11</CategoryId><CategoryName>财务</CategoryName>"
			+ "<ParentId>1</ParentId><Sort>1</Sort><ItemCount>1</ItemCount><ExeclItems>" + item + "</ExeclItems></Category>"
			+ "</CategoryItems><TagInfoItems><Tag><TagId>8</TagId><TagName>tag</TagName><TagSort>2</TagSort>"
			+ "<TagSourceSrc>src</TagSourceSrc><TagType>1</TagType></Tag></TagInfoItems></LibInfo>";
		// Two LibInfo elements are written so the test shows only the first is read.
		var info = new readxml(Write("<Libs>" + string.Format(lib, "first") + string.Format(lib, "second") + "</Libs>")).getLibInfo();
		Assert.Equal("first", info.AppName);
		Assert.Equal("a1", info.AppId);
		Assert.Equal(3, info.VisitCount);
		Assert.Equal(4, info.ExcelCount);
		var category = Assert.Single(info.CategoryItems);
		Assert.Equal(11, category.CategoryId);
		Assert.Equal("财务", category.CategoryName);
		var excel = Assert.Single(category.ExeclItems);
		Assert.Equal(5, excel.ItemId);
		Assert.Equal("s.xls", excel.ItemSrc);
		Assert.Equal(9, excel.ViewCount);
		// The Item XML has no CategoryId, so 11 can only come from the enclosing Category.
		Assert.Equal(11, excel.CategoryId);
		// The "yyyy-MM-dd HH:mm:ss" text must parse to this exact DateTime.
		Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), excel.CreateTime);
		var tag = Assert.Single(info.TagInfoItems);
		Assert.Equal(8, tag.TagId);
		Assert.Equal("src", tag.TagSourceSrc);
		Assert.Equal(1, tag.TagType);
	}

	[Fact]
	public void MissingFilesGiveEmptyResultsButLibInfoThrows()
	{
		// A fresh GUID path, so the file is sure not to exist.
		var reader = new readxml(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
		int len;
		Assert.Empty(reader.getXmlInfo(out len));
		Assert.Equal(0, len);
		Assert.Equal("", reader.getAppICOpath());
		Assert.Null(reader.getAppInfo().AppName);
		// Unlike the other readers, getLibInfo does not turn a missing file into an empty result.
		Assert.Throws<FileNotFoundException>(() => reader.getLibInfo());
		// A file without LibInfo gives an object with null fields, not null.
		Assert.Null(new readxml(Write("<Libs/>")).getLibInfo().AppName);
	}
}
