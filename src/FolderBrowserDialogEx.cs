using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Sets the root folder of a FolderBrowserDialog from a shell folder id.
    /// </summary>
    public static class FolderBrowserDialogEx
    {
        public enum CsIdl
        {
            Desktop = 0
        }

        public static void SetRootFolder(FolderBrowserDialog dialog, CsIdl csidl)
        {
            if (csidl == CsIdl.Desktop)
            {
                dialog.RootFolder = System.Environment.SpecialFolder.Desktop;
            }
        }
    }
}
