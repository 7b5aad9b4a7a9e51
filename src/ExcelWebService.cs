using System;

namespace WinExcelIEview.ExcelWebService
{
	/// <summary>
	/// 资料库信息（资料库 Web 服务的数据类，由 readxml.getLibInfo 填充）
	/// </summary>
	public class LibInfo
	{
		public string AppName;
		public string AppId;
		public string Uploader;
		public int VisitCount;
		public string Description;
		public string CoverPicture;
		public string TopPicture;
		public int ExcelCount;
		public Category[] CategoryItems;
		/// <summary>
		/// Filled from the Tag children of the TagInfoItems element.
		/// </summary>
		public TagInfo[] TagInfoItems;
	}

	public class Category
	{
		public int CategoryId;
		public string CategoryName;
		public int ParentId;
		public int Sort;
		public int ItemCount;
		public Item[] ExeclItems;
	}

	public class Item
	{
		public int ItemId;
		public string ItemName;
		public string ItemSrc;
		public string ItemDesc;
		public int Sort;
		public int ViewCount;
		/// <summary>
		/// readxml copies this from the enclosing Category, since an Item element carries no
		/// CategoryId of its own.
		/// </summary>
		public int CategoryId;
		public DateTime CreateTime;
		public DateTime UpdateTime;
	}

	public class TagInfo
	{
		public int TagId;
		public string TagName;
		public int TagSort;
		public string TagSourceSrc;
		public int TagType;
	}
}
