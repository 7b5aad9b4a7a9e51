namespace WinExcelIEview
{
	/// <summary>
	/// 当前应用程序的信息，由 readxml.getAppInfo 从应用描述文件读取
	/// </summary>
	public class AppClass
	{
		/// <summary>
		/// Every field stays null when readxml finds no descriptor file.
		/// </summary>
		public string AppID;
		public string AppName;
		public string Author;
		public string ProgramName;
		public string ProgramVersion;
		public string PublishTime;
	}
}
