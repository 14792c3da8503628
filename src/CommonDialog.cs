using System;
using System.Windows.Forms;

namespace drabedor
{
    /// <summary>
    /// File dialogs that take a Win32-style filter ("description\0pattern\0\0").
    /// </summary>
    class CommonDialog
    {
        /// <summary>
        /// Shows an open-file dialog owned by the window and returns the chosen path, or "" on
        /// cancel.
        /// </summary>
        public string OpenFileDialog(IntPtr owner, string filter, string initialDirectory, string fileName)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter.TrimEnd('\0').Replace('\0', '|');
            dialog.InitialDirectory = initialDirectory;
            dialog.FileName = fileName;
            if (dialog.ShowDialog(Control.FromHandle(owner)) == DialogResult.OK)
            {
                return dialog.FileName;
            }
            return "";
        }
    }
}
