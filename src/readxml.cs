/*
 * Reads settings from one XML file whose path is fixed at construction, and turns them into the
 * program's data objects. Each public method reloads the file on its own, so no parsed state is
 * shared and calls can come in any order. Every load sets XmlResolver to null so external
 * resources the file refers to, such as a DTD, are not fetched. Three methods return an empty
 * result when the file is missing; getLibInfo has no such check and lets the load throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace WinExcelIEview
{
	class readxml
	{
		private string xmlpath = string.Empty;

		public readxml(string xmlPath)
		{
			xmlpath = xmlPath;
		}

		/// <summary>
		/// 读取XML配置文件
		/// </summary>
		public List<Infors> getXmlInfo(out int allLength)
		{
			List<Infors> maps = new List<Infors>();
			string allName = "";
			allLength = 0;
			// With no file, callers get an empty list and allLength stays 0.
			if (false == File.Exists(xmlpath)) return maps;

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(xmlpath);
			// A missing ProgramConf/AdvSetup node makes SelectSingleNode return null, so reading
			// ChildNodes throws here.
			XmlNodeList rootConnectionNodeList = doc.SelectSingleNode("ProgramConf/AdvSetup").ChildNodes;
			XmlElement xe_connsetting;
			Infors spaceMap;
			foreach (XmlNode node in rootConnectionNodeList)
			{
				// Each child must be an element; a comment or text node under AdvSetup fails this
				// cast.
				xe_connsetting = (XmlElement)node;
				spaceMap = new Infors();
				// GetAttribute yields an empty string for an absent attribute, so entries without
				// name, Url or sort keep empty fields rather than null.
				spaceMap.Name = xe_connsetting.GetAttribute("name");
				spaceMap.Value = xe_connsetting.GetAttribute("Url");
				spaceMap.Sort = xe_connsetting.GetAttribute("sort");
				maps.Add(spaceMap);
				// Names are joined with no separator, e.g. "A" then "BC" gives "ABC", and only
				// this joined string is measured afterwards.
				allName += spaceMap.Name;
			}
			allLength = Functions.getStringLength(allName);
			return maps;
		}

		/// <summary>
		/// 从XML文件读取当前应用程序的信息
		/// </summary>
		public AppClass getAppInfo()
		{
			AppClass appInfo=new AppClass();
			if (false == File.Exists(xmlpath)) return appInfo;

			XmlDocument Doc = new XmlDocument();
			Doc.XmlResolver = null;
			Doc.Load(xmlpath);
			// The App element is looked up from the document root, so it must be the root element;
			// otherwise rootElement is null and the attribute reads throw.
			XmlElement rootElement = (XmlElement)Doc.SelectSingleNode("App");

			appInfo.AppID = rootElement.GetAttribute("appId");
			appInfo.AppName = rootElement.GetAttribute("appName");
			appInfo.Author = rootElement.GetAttribute("author");
			appInfo.ProgramName = rootElement.GetAttribute("programName");
			appInfo.ProgramVersion = rootElement.GetAttribute("programVersion");
			appInfo.PublishTime = rootElement.GetAttribute("publishTime");

			return appInfo;
		}

		public string getAppICOpath()
		{
			string ico_path = "";
			// A missing file gives an empty path, matching the initial value of ico_path.
			if (false == File.Exists(xmlpath)) return "";

			XmlDocument Doc = new XmlDocument();
			Doc.XmlResolver = null;
			Doc.Load(xmlpath);
			XmlElement rootElement = (XmlElement)Doc.SelectSingleNode("ProgramConf/Icon");
			// InnerText joins all text inside the Icon element, so the path must be its only text
			// content.
			ico_path = rootElement.InnerText;
			return ico_path;
		}

		/// <summary>
		/// 获取资料库的分类和标签信息
		/// </summary>
		public WinExcelIEview.ExcelWebService.LibInfo getLibInfo()
		{
			WinExcelIEview.ExcelWebService.LibInfo lInfo = new ExcelWebService.LibInfo();
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			// Load throws if the file does not exist.
			document.Load(xmlpath);

			XmlNodeList libInfoList = document.GetElementsByTagName("LibInfo");
			// Only the first LibInfo element is read; if there is none, the object comes back with
			// its default values.
			if (libInfoList.Count > 0)
			{
				// The element indexer returns the first child with that name or null, so any
				// missing child element here throws on InnerText.
				lInfo.AppName = libInfoList[0]["AppName"].InnerText;
				lInfo.AppId = libInfoList[0]["AppId"].InnerText;
				lInfo.Uploader = libInfoList[0]["Uploader"].InnerText;
				// Int32.Parse throws on empty or non-numeric text, so every numeric field must be
				// present and well formed.
				lInfo.VisitCount = Int32.Parse(libInfoList[0]["VisitCount"].InnerText);
				lInfo.Description = libInfoList[0]["Description"].InnerText;
				lInfo.CoverPicture = libInfoList[0]["CoverPicture"].InnerText;
				lInfo.TopPicture = libInfoList[0]["TopPicture"].InnerText;
				lInfo.ExcelCount = Int32.Parse(libInfoList[0]["ExcelCount"].InnerText);

				List<ExcelWebService.Category> arrCategory = new List<ExcelWebService.Category>();
				foreach (XmlNode nd in libInfoList[0]["CategoryItems"].ChildNodes)
				{
					ExcelWebService.Category excelCategory = new ExcelWebService.Category();
					excelCategory.CategoryId = Int32.Parse(nd["CategoryId"].InnerText);
					excelCategory.CategoryName = nd["CategoryName"].InnerText;
					excelCategory.ParentId = Int32.Parse(nd["ParentId"].InnerText);
					excelCategory.Sort = Int32.Parse(nd["Sort"].InnerText);
					excelCategory.ItemCount = Int32.Parse(nd["ItemCount"].InnerText);

					List<ExcelWebService.Item> arrExcelItem = new List<ExcelWebService.Item>();
					// Items are read from child elements named ExeclItems, spelled as it stands.
					foreach (XmlNode itemNd in nd["ExeclItems"].ChildNodes)
					{
						ExcelWebService.Item excelItem = new ExcelWebService.Item();
						excelItem.ItemId = Int32.Parse(itemNd["ItemId"].InnerText);
						excelItem.ItemName = itemNd["ItemName"].InnerText;
						excelItem.ItemSrc = itemNd["ItemSrc"].InnerText;
						excelItem.ItemDesc = itemNd["ItemDesc"].InnerText;
						excelItem.Sort = Int32.Parse(itemNd["Sort"].InnerText);
						excelItem.ViewCount = Int32.Parse(itemNd["ViewCount"].InnerText);
						// An item's CategoryId comes from its enclosing category, not from the
						// item's own XML.
						excelItem.CategoryId = excelCategory.CategoryId;
						excelItem.CreateTime = DateTime.Parse(itemNd["CreateTime"].InnerText);
						excelItem.UpdateTime = DateTime.Parse(itemNd["UpdateTime"].InnerText);
						arrExcelItem.Add(excelItem);
					}
					excelCategory.ExeclItems = arrExcelItem.ToArray();
					arrCategory.Add(excelCategory);
				}
				lInfo.CategoryItems = arrCategory.ToArray();

				List<ExcelWebService.TagInfo> arrTagInfo = new List<ExcelWebService.TagInfo>();
				foreach (XmlNode nd in libInfoList[0]["TagInfoItems"].ChildNodes)
				{
					ExcelWebService.TagInfo tagInfo = new ExcelWebService.TagInfo();
					tagInfo.TagId = Int32.Parse(nd["TagId"].InnerText);
					tagInfo.TagName = nd["TagName"].InnerText;
					tagInfo.TagSort = Int32.Parse(nd["TagSort"].InnerText);
					tagInfo.TagSourceSrc = nd["TagSourceSrc"].InnerText;
					tagInfo.TagType = Int32.Parse(nd["TagType"].InnerText);
					arrTagInfo.Add(tagInfo);
				}
				lInfo.TagInfoItems = arrTagInfo.ToArray();
			}
			return lInfo;
		}
	}
}
