/*
 * Message filter that returns false for every message, so nothing is blocked.
 */
namespace WinExcelIEview
{
    using System.Windows.Forms;

    public class MessageFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            return ((m.Msg == 0x0201) && false);
        }
    }
}
