/*
 * Static helpers for a Windows Forms app: looking up the local IP and MAC through DNS or WMI
 * adapter settings, measuring and cutting strings where wide characters count as two units, and
 * toggling a control's native disabled style bit. The methods keep no shared state.
 */
namespace WinExcelIEview
{
    using System;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Management;

    internal class Functions
    {
        /// <summary>
        /// Style index and bit that SetControlEnabled passes to GetWindowLong and SetWindowLong.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const int WS_DISABLED = 0x8000000;

        [DllImport("user32.dll ")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// When the host name resolves to more than one address, this returns the second; otherwise
        /// it returns the first.
        /// </summary>
        public static string GetIP()
        {
            IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());
            if (hostEntry.AddressList.Length > 1)
            {
                return hostEntry.AddressList[1].ToString();
            }
            return hostEntry.AddressList[0].ToString();
        }

        public static string[] GetIP2()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string iplist = "";
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    // Takes each enabled adapter's first address. The leading '|' makes element 0
                    // of the split empty, so with no enabled adapter only that empty element is
                    // returned.
                    iplist += ("|" + (mo["IPAddress"] as string[])[0]);
                }
            }
            return iplist.Split('|');
        }
        /// <summary>
        /// Each match overwrites the last, so this returns the final IP-enabled adapter's MAC
        /// without colons, or null if no adapter is enabled.
        /// </summary>
        public static string getMacAddr_Local()
        {
            string macAddr = null;
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc2 = mc.GetInstances();
            foreach (ManagementObject mo in moc2)
            {
                if (Convert.ToBoolean(mo["IPEnabled"]) == true)
                {
                    macAddr = mo["MacAddress"].ToString();
                    macAddr = macAddr.Replace(":", "");
                }
                mo.Dispose();
            }
            return macAddr;
        }
        public static int getStringLength(string str)
        {
            if (str.Equals(string.Empty))
            {
                return 0;
            }
            int num = 0;
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] buffer = encoding.GetBytes(str.Replace("?", " "));
            for (int i = 0; i <= (buffer.Length - 1); i++)
            {
                // ASCII encoding turns non-ASCII chars into '?' (0x3f), counted twice: "ab中" gives
                // 4. A real '?' is first made a space, so it counts 1.
                if (buffer[i] == 0x3f)
                {
                    num++;
                }
                num++;
            }
            return num;
        }

        /// <summary>
        /// Cuts str to at most len units: a UTF-16 char with a zero high byte counts 1, and any
        /// other char counts 2.
        /// </summary>
        public static string GetSubstringByLength(string str, int len)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(str);
            int num = 0;
            int item = 0;
            // Even indexes are low bytes and always add 1; odd indexes are high bytes and add 1
            // only when nonzero. A len of 0 takes nothing.
            while ((item < bytes.GetLength(0)) && (num < len))
            {
                if ((item % 2) == 0)
                {
                    num++;
                }
                else if (bytes[item] > 0)
                {
                    num++;
                }
                item++;
            }
            // An odd stop means a char's low byte was counted last. If its high byte is nonzero,
            // counting it would exceed len, so that char is dropped; if it is zero, the char is
            // kept. For "a中b" with len 2, item ends at 3, 中 is dropped and "a" is returned.
            if ((item % 2) == 1)
            {
                if (bytes[item] > 0)
                {
                    item--;
                }
                else
                {
                    item++;
                }
            }
            return Encoding.Unicode.GetString(bytes, 0, item);
        }

        /// <summary>
        /// Reads GWL_STYLE, sets or clears the disabled bit, and writes it back directly, without
        /// going through Control.Enabled.
        /// </summary>
        public static void SetControlEnabled(Control c, bool enabled)
        {
            if (enabled)
            {
                SetWindowLong(c.Handle, GWL_STYLE, ~WS_DISABLED & GetWindowLong(c.Handle, GWL_STYLE));
            }
            else
            {
                SetWindowLong(c.Handle, GWL_STYLE, WS_DISABLED | GetWindowLong(c.Handle, GWL_STYLE));
            }
        }


        [DllImport("user32.dll ")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
    }
}
