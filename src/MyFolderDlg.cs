/*
 * Wraps the designer's FolderBrowser from FolderNameEditor so that ordinary code can show a folder
 * picker: ShowDialog opens it, and DirPath then reads the directory it reports.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Regent.TControls
{
    public class MyFolderDlg : FolderNameEditor
    {
        FolderNameEditor.FolderBrowser m_Folder = new FolderNameEditor.FolderBrowser();

        public MyFolderDlg()
        {
        
        }      

        /// <summary>
        /// Shows the folder browser; DirPath then holds the folder chosen.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return this.m_Folder.ShowDialog();
        }

        public string DirPath
        {
            get
            {
                return this.m_Folder.DirectoryPath;
            }
        }
    }
}
