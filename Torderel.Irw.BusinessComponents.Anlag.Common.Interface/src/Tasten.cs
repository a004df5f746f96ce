/*
 * Provides Win32 message and virtual-key codes, with two checks on a Windows Forms Message.
 * IsEntertaste matches the key-down message for Return, while IsTabtaste matches the key-up
 * message for Tab. Each check therefore ignores the other phase of its key and any WM_CHAR for it.
 */
using System.Windows.Forms;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {       
        public struct Tasten
        {
            public const int WM_KEYDOWN = 0x100;
            public const int WM_KEYUP = 0x0101;
            public const int WM_CHAR = 0x0102;
            public const int VK_RETURN = 0x0D;
            public const int VK_ADD = 0x6B;
            public const int VK_SUBTRACT = 0x6D;
            public const int VK_TAB = 0x09;

            public static bool IsEntertaste(Message m)
            {
                // For key messages WParam carries the virtual-key code, which is why it is
                // compared with VK_RETURN here and VK_TAB below.
                if (m.Msg == WM_KEYDOWN && (int)m.WParam == Tools.Tasten.VK_RETURN)
                    return true;
                else
                    return false;
            }

            public static bool IsTabtaste(Message m)
            {
                if (m.Msg == Tools.Tasten.WM_KEYUP && (int)m.WParam == Tools.Tasten.VK_TAB)
                    return true;
                else
                    return false;
            }
        }    
    }
}
