/*
 * Edits a table of text file extensions, each with a lines-per-page count and a remark, through a
 * grid bound to that table. The caller fills the table with SetTextFileExtensionInfor or
 * ReadTextFileExtensionInforXML, shows the dialog, then reads the result from ExtList. On Load the
 * current rows are saved to a temp file, and FormClosed puts them back when the result is Cancel.
 * OK trims each extension, gives it a leading dot and drops blank rows before closing.
 * SaveTextFileExtensionInforXML writes the table out as XML.
 */
using System;
using System.Windows.Forms;

namespace CountPageExcelWord
{
    public partial class SetTextFileExpandForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button m_CancelButton;
        private System.Windows.Forms.Button m_OKButton;
        private System.Windows.Forms.DataGridView m_FileExtensionDataGridView;
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Path of the snapshot written in Load; FormClosed reads it on Cancel and then deletes it.
        /// </summary>
        private string BackupTableTempFileName;
        public System.Data.DataTable ExtList
        {
            // Returns the same table the grid edits, so callers see the committed edits, or the
            // restored rows after Cancel.
            get { return m_TextFileExtensionDataTable; }
        }

        public SetTextFileExpandForm()
        {
            InitializeComponent();
        }


        private void m_OKButton_Click(object sender, EventArgs e)
        {
            // Mono's grid does not hand a row still being edited to the table when the button takes
            // the focus, so end that edit before the table is read.
            m_FileExtensionDataGridView.EndEdit();
            // Commits the row still pending in the binding manager, so it is in the table before
            // the loop reads it.
            BindingContext[m_DataSet, m_FileExtensionDataGridView.DataMember].EndCurrentEdit();
            // Runs from the end because deleting a newly added row removes it from Rows, which
            // shifts the indices of later rows but not of rows not yet visited.
            for (int i = m_TextFileExtensionDataTable.Rows.Count-1; i>=0 ; i--)
            {
                // A DBNull or null cell gives null from the "as" cast, so it is treated as empty
                // and its row is deleted.
                String FileExt = m_TextFileExtensionDataTable.Rows[i][m_FileExtensionDataColumn] as String ?? String.Empty;
                FileExt = FileExt.Trim();
                if (String.IsNullOrEmpty(FileExt))
                {
                    m_TextFileExtensionDataTable.Rows[i].Delete();
                }
                else
                {
                    // Stored extensions are trimmed and always carry a leading dot; for example "txt"
                    // is saved as ".txt".
                    if (!FileExt.StartsWith("."))
                    {
                        FileExt = "." + FileExt ;
                    }
                    try
                    {
                        // Writing back checks the unique constraint on the extension column; "txt"
                        // in one row and ".txt" in another both become ".txt", and the second
                        // write throws.
                        m_TextFileExtensionDataTable.Rows[i][m_FileExtensionDataColumn] = FileExt; 
                    }
                    catch (System.Data.ConstraintException ex)
                    {
                        // Another row already holds this extension: say so and keep the dialog open.
                        MessageBox.Show(this, ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }

            // If every row was blank and deleted, the result is Cancel, so FormClosed restores the
            // snapshot instead of keeping an empty list.
            if (m_TextFileExtensionDataTable.Rows.Count > 0)
            {
                this.DialogResult = DialogResult.OK; 
            }
            else {
                this.DialogResult = DialogResult.Cancel; 
            }
            Close();
        }

        /// <summary>
        /// Call before the dialog is shown so that Load snapshots these rows.
        /// </summary>
        internal void ReadTextFileExtensionInforXML(string textFileExtensionFileName)
        {
            m_TextFileExtensionDataTable.ReadXml(textFileExtensionFileName);
        }

        internal void SaveTextFileExtensionInforXML(string textFileExtensionFileName)
        {
            String Directory = System.IO.Path.GetDirectoryName(textFileExtensionFileName); 
            // Creates the parent folder if it is missing, because WriteXml cannot create a file in
            // a folder that does not exist.
            if (!(System.IO.Directory.Exists(Directory)))
            {
                System.IO.Directory.CreateDirectory(Directory);
            }
            m_TextFileExtensionDataTable.WriteXml(textFileExtensionFileName);
        }

        /// <summary>
        /// Replaces all rows with one row per extension, pairing TextFileExt[i] with
        /// OnePageLines[i]; the remark stays unset, and a repeated extension makes Rows.Add throw.
        /// </summary>
        internal void SetTextFileExtensionInfor(String[] TextFileExt, int[] OnePageLines)
        {
            m_TextFileExtensionDataTable.Clear();
            for (int i = 0; i < TextFileExt.Length; i++)
            {
                System.Data.DataRow row = m_TextFileExtensionDataTable.NewRow();
                row[m_FileExtensionDataColumn] = TextFileExt[i];
                row[m_LinePageDataColumn] = OnePageLines[i];
                m_TextFileExtensionDataTable.Rows.Add(row); 
            }
        }

        private void m_CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel makes FormClosed roll the table back to the snapshot.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SetTextFileExpandForm_Load(object sender, EventArgs e)
        {
            // GetTempFileName creates an empty file, so a zero-length backup later means the table
            // had no rows when the dialog opened.
            BackupTableTempFileName = System.IO.Path.GetTempFileName();
            if (m_TextFileExtensionDataTable.Rows.Count > 0)
            {
                m_TextFileExtensionDataTable.WriteXml(BackupTableTempFileName);
            }
        }

        private void SetTextFileExpandForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((this.DialogResult == DialogResult.Cancel) && (System.IO.File.Exists(BackupTableTempFileName)))
            {
                m_TextFileExtensionDataTable.Clear();
                // A zero-length backup holds no XML to parse, so the cleared table is left empty.
                if (new System.IO.FileInfo(BackupTableTempFileName).Length > 0)
                {
                    m_TextFileExtensionDataTable.ReadXml(BackupTableTempFileName);
                }
            }
            // Runs on every close, OK or Cancel, so each opening of the dialog gets a new temp
            // file.
            System.IO.File.Delete(BackupTableTempFileName); 
        }

        private void m_FileExtensionDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {

            // Column index -1 is the row header cell.
            if (e.ColumnIndex == -1)
            {
                e.ToolTipText  = Properties.Resources.TooltipSetFileDeleteLines; 
            }
        }
    }
}
