/*
 * Reads the process command line and, when "-proxy" appears, passes the last argument to the
 * native epProxy.dll proxy setter, recording the flag and address in static fields on a zero
 * return. It then treats the text before "###" in the joined arguments as an XML file path and
 * stores that file's App appId attribute. SetEnterprisePortCome is the entry point, and the three
 * statics are shared process-wide.
 */
using System; 
using System.Windows.Forms;
using System.Web;
using System.Runtime.InteropServices; 

using System.Xml;

namespace WinExcelIEview
{
	public  class IsEnterprisePortCome
	{
		//***********************************************************************
		# region IsEnterprisePortCome
		//***********************************************************************
		public static string isEntPortCome="0";
        public static string EntPortAddress="";
		//获取当前应用的appId
		public static string strCurrentAppId="";
		[DllImport("epProxy.dll")] 
        public static extern int c_setProxy(string addr, int port); 

        [DllImport("epProxy.dll")]
        public static extern int c_setProxy2(string addr_port);

		//设置企业端口
		public static void SetEnterprisePortCome()
		{
            string strEntPort = "";
			string[] args=System.Environment.GetCommandLineArgs();//获取第二个参数-proxy

            if (args.Length > 1)
            {
                string strArgs = "";
                for (int i = 0; i < args.Length; i++)//如果有多个参数，去除第一个参数
                {
                    if (i > 0)
                    {
                        strArgs += args[i] + " ";
                    }
                }
                strArgs = strArgs.Trim();
                int iArgs = strArgs.IndexOf("-proxy");//是否为企业代理
                if (iArgs >= 0)
                {
                    // The address is always the last argument, wherever "-proxy" itself sits.
                    strEntPort = args[args.Length - 1];
                }
                if(strEntPort!="")
                {
                    int rt = c_setProxy2(strEntPort);
				    // Only a zero return counts as success; otherwise isEntPortCome stays "0".
				    if (rt==0)
				    {
					    isEntPortCome="1";
                        EntPortAddress = strEntPort;
				    }
                }
				
				// Runs whether or not a proxy was given.
				getAppId(strArgs);//获取企业端口参数路径，读取当前企业应用appId
            }

		}

		//获取appId
		public static void getAppId(string arg)
		{
			string CurrentXmlPathApp="";
			int iCurrentXmlPathApp=arg.IndexOf("###");
			int iNoWhiteListArgs=arg.IndexOf("-whitelist");//是否有白名单参数
			//有白名单参数
			if(iCurrentXmlPathApp>0&&iNoWhiteListArgs>0)
			{
				CurrentXmlPathApp=arg.Substring(0,iCurrentXmlPathApp);
			}
				//没有白名单参数
			else if(iCurrentXmlPathApp>0&&iNoWhiteListArgs<0)
			{
				CurrentXmlPathApp=arg.Substring(0,iCurrentXmlPathApp);
			}
			getAppIds(CurrentXmlPathApp);//读取appId
		}

		//读取企业应用appId
		public static void getAppIds(string CurrentXmlPathApp)
		{
			if (string.IsNullOrEmpty(CurrentXmlPathApp))
			{
				return;
			}
			XmlDocument xmldoc=new XmlDocument();
			xmldoc.XmlResolver=null;
			xmldoc.Load(CurrentXmlPathApp);
			// Matches only a document element named App.
			XmlElement root=(XmlElement)xmldoc.SelectSingleNode("App");//查找<App>  
			
			//获取当前应用的appId
			strCurrentAppId=root.GetAttribute("appId");
		}
		//***********************************************************************
		#endregion
		//***********************************************************************
	}
}
