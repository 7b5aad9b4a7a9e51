namespace WinExcelIEview
{
	/// <summary>
	/// 配置文件 ProgramConf/AdvSetup 的一项
	/// </summary>
	class Infors
	{
		public string Name;
		public string Value;
		public string Sort;
	}
}
