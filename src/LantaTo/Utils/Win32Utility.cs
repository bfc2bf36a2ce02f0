using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LantaTo.Utils
{
    class Win32Utility
    {
        private const int CB_SETCUEBANNER = 0x1703;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, String lParam);

        /// <summary>
        /// Shows a grey hint in an empty combo box. Where user32 is missing (Mono) no hint is
        /// shown.
        /// </summary>
        public static void SetCueText(ComboBox comboBox, String text)
        {
            try
            {
                SendMessage(comboBox.Handle, CB_SETCUEBANNER, IntPtr.Zero, text);
            }
            catch (Exception)
            {
            }
        }
    }
}
