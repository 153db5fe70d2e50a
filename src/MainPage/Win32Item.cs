/*
 * Opens a Windows Forms save dialog in the given folder with the given filter. It returns the
 * dialog's FileName without checking whether the user confirmed or cancelled.
 */
namespace MainPage
{
    using Microsoft.Win32;
    using System.Drawing.Printing;
    using System.Security;
    using System.Security.Cryptography;
    using System.Windows;
    using System.Windows.Controls;

    static class Win32Item
    {
        internal static string Savefile(string filter, string Folder)
        {
            System.Windows.Forms.SaveFileDialog O = new System.Windows.Forms.SaveFileDialog();
            O.InitialDirectory = Folder;
            O.Filter = filter;

            O.ShowDialog();

            return O.FileName;
        }
    }
}
