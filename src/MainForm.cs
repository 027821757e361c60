/*
 * Lists the files that FolderFiles.GetAllFiles finds in the chosen folder for the Office and PDF
 * patterns and for each configured text extension, with their sheet and page counts and a total.
 * The settings dialog's ExtList holds the text extensions. The constructor fills it from the saved
 * XML or with a .txt default, the settings menu edits and saves it, and each count reads it
 * afresh. GetFileInfor leaves Office and PDF files to GetOfficeInfor and works out the pages of
 * text files itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CountPageExcelWord
{
    /// <summary>
    /// The main window: counts the pages of the Office, PDF and text files under a folder and
    /// lists them with their total.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Kept for the form's whole life, so the extensions edited in it stay in ExtList for every
        /// later count.
        /// </summary>
        private SetTextFileExpandForm m_SetTextFileExpandForm = new SetTextFileExpandForm();
        /// <summary>
        /// Read at start-up only when it exists, and written only when the settings dialog closes
        /// with OK.
        /// </summary>
        private String m_TextFileExtensionFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CountPageExcelWord", "TextFileExtension.xml");
        /// <summary>
        /// -1 matches no column, so the first click on any header sorts ascending.
        /// </summary>
        private Int32 m_SortColumn = -1;
        private bool m_SortAscending;

        public MainForm()
        {
            InitializeComponent();
            if (File.Exists(m_TextFileExtensionFileName))
            {
                m_SetTextFileExpandForm.ReadTextFileExtensionInforXML(m_TextFileExtensionFileName);
            }
            else
            {
                // Without a saved file, only .txt files are counted as text, at 70 lines a page.
                m_SetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { ".txt" }, new int[] { 70 });
            }
        }

        private void m_BrowseButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed.
            m_FolderBrowserDialog.SelectedPath = m_FolderTextBox.Text;
            if (m_FolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                m_FolderTextBox.Text = m_FolderBrowserDialog.SelectedPath;
            }
        }

        private void m_CountButton_Click(object sender, EventArgs e)
        {
            // Cleared first so that a second count replaces the list instead of adding to it.
            m_FileListView.Items.Clear();
            m_TotalLabel.Text = String.Empty;
            List<String> Patterns = new List<String> { "*.xls", "*.xlsx", "*.doc", "*.docx", "*.ppt", "*.pptx", "*.pdf" };
            Dictionary<String, Int32> LinesPerPage = new Dictionary<String, Int32>(StringComparer.OrdinalIgnoreCase);
            // Each row adds a pattern, such as "*.cs" for ".cs". Because the dictionary ignores
            // case, a later row for ".CS" overwrites the lines per page of ".cs".
            foreach (DataRow row in m_SetTextFileExpandForm.ExtList.Select())
            {
                String TextFileExt = (String)row["FileExtensinColumn"];
                Patterns.Add("*" + TextFileExt);
                LinesPerPage[TextFileExt] = Convert.ToInt32(row["LineColumn"]);
            }

            ArrayList AllFileList = new ArrayList();
            try
            {
                // Any exception from the search is shown in a message box and ends the count with
                // the list still empty.
                new FolderFiles().GetAllFiles(Patterns, m_FolderTextBox.Text, AllFileList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A file can match several patterns (on Windows "*.xls" also matches .xlsx), so each
            // one is counted once, by its own extension.
            HashSet<String> Counted = new HashSet<String>();
            GetOfficeInfor theGetOfficeInfor = new GetOfficeInfor(this);
            Int32 TotalPageNum = 0;
            foreach (String FileName in AllFileList)
            {
                if (!Counted.Add(FileName))
                {
                    continue;
                }
                ExcelInfor theExcelInfor;
                try
                {
                    // The extension is lowered so that "REPORT.XLSX" still reaches the ".xlsx"
                    // case.
                    theExcelInfor = GetFileInfor(theGetOfficeInfor, FileName, Path.GetExtension(FileName).ToLowerInvariant(), LinesPerPage);
                }
                catch (Exception)
                {
                    // GetOfficeInfor has already shown its error, or the extension is none of the
                    // counted ones: the file is skipped.
                    continue;
                }
                m_FileListView.Items.Add(new ListViewItem(new String[] { FileName, theExcelInfor.SheetNum.ToString(), theExcelInfor.TotalPageNum.ToString() }));
                // Only listed files reach the total, so a skipped file counts in neither number of
                // the label.
                TotalPageNum += theExcelInfor.TotalPageNum;
            }
            // For example, files of 3 and 5 pages give "2 files, 8 pages".
            m_TotalLabel.Text = String.Format("{0} files, {1} pages", m_FileListView.Items.Count, TotalPageNum);
        }

        /// <summary>
        /// An extension missing from LinesPerPage throws KeyNotFoundException, and 0 lines per page
        /// throws DivideByZeroException; m_CountButton_Click catches both and skips the file.
        /// </summary>
        private ExcelInfor GetFileInfor(GetOfficeInfor theGetOfficeInfor, String FileName, String FileExt, Dictionary<String, Int32> LinesPerPage)
        {
            switch (FileExt)
            {
                case ".xls":
                case ".xlsx":
                    return theGetOfficeInfor.GetExcelInfor(FileName);
                case ".doc":
                case ".docx":
                    return theGetOfficeInfor.GetWordInfor(FileName);
                case ".ppt":
                case ".pptx":
                    return theGetOfficeInfor.GetPowerPointInfor(FileName);
                case ".pdf":
                    return theGetOfficeInfor.GetPDFInfor(FileName);
            }
            // A text file: its lines divided by the extension's lines per page, rounded up.
            Int32 OnePageLines = LinesPerPage[FileExt];
            ExcelInfor theExcelInfor = new ExcelInfor();
            theExcelInfor.SheetNum = 1;
            // Integer ceiling: 141 lines at 70 a page give (141 + 69) / 70 = 3 pages, 140 lines
            // give 2, and an empty file gives 0.
            theExcelInfor.TotalPageNum = (File.ReadAllLines(FileName).Length + OnePageLines - 1) / OnePageLines;
            return theExcelInfor;
        }

        private void m_FileListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Ascending first; a second click on the same column reverses the order.
            m_SortAscending = (e.Column != m_SortColumn) || !m_SortAscending;
            m_SortColumn = e.Column;
            // Setting a new sorter makes the ListView sort its items at once.
            m_FileListView.ListViewItemSorter = new ListViewSort(m_SortColumn, m_SortAscending);
        }

        private void m_TextFileExtensionMenuItem_Click(object sender, EventArgs e)
        {
            // Only OK writes the extensions to the file; after any other result nothing is saved.
            if (m_SetTextFileExpandForm.ShowDialog(this) == DialogResult.OK)
            {
                m_SetTextFileExpandForm.SaveTextFileExtensionInforXML(m_TextFileExtensionFileName);
            }
        }

        private void m_AboutMenuItem_Click(object sender, EventArgs e)
        {
            using (VersionForm theVersionForm = new VersionForm())
            {
                theVersionForm.ShowDialog(this);
            }
        }
    }
}
