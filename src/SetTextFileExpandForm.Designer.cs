namespace CountPageExcelWord
{
    partial class SetTextFileExpandForm
    {
        /// <summary>
        ///デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        ///コード エディタで変更しないでください。
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetTextFileExpandForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_FileExtensionDataGridView = new System.Windows.Forms.DataGridView();
            this.fileExtensinColumnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkColumnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_DataSet = new System.Data.DataSet();
            this.m_TextFileExtensionDataTable = new System.Data.DataTable();
            this.m_FileExtensionDataColumn = new System.Data.DataColumn();
            this.m_LinePageDataColumn = new System.Data.DataColumn();
            this.m_RemarkDataColumn = new System.Data.DataColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_CancelButton = new System.Windows.Forms.Button();
            this.m_OKButton = new System.Windows.Forms.Button();
            this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_FileExtensionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextFileExtensionDataTable)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.m_FileExtensionDataGridView);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.m_ToolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // m_FileExtensionDataGridView
            // 
            resources.ApplyResources(this.m_FileExtensionDataGridView, "m_FileExtensionDataGridView");
            this.m_FileExtensionDataGridView.AutoGenerateColumns = false;
            this.m_FileExtensionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_FileExtensionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileExtensinColumnDataGridViewTextBoxColumn,
            this.LineColumn,
            this.remarkColumnDataGridViewTextBoxColumn});
            this.m_FileExtensionDataGridView.DataMember = "TextFileExtensionTable";
            this.m_FileExtensionDataGridView.DataSource = this.m_DataSet;
            this.m_FileExtensionDataGridView.Name = "m_FileExtensionDataGridView";
            this.m_FileExtensionDataGridView.RowTemplate.Height = 21;
            this.m_ToolTip.SetToolTip(this.m_FileExtensionDataGridView, resources.GetString("m_FileExtensionDataGridView.ToolTip"));
            this.m_FileExtensionDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.m_FileExtensionDataGridView_CellToolTipTextNeeded);
            // 
            // fileExtensinColumnDataGridViewTextBoxColumn
            // 
            this.fileExtensinColumnDataGridViewTextBoxColumn.DataPropertyName = "FileExtensinColumn";
            resources.ApplyResources(this.fileExtensinColumnDataGridViewTextBoxColumn, "fileExtensinColumnDataGridViewTextBoxColumn");
            this.fileExtensinColumnDataGridViewTextBoxColumn.Name = "fileExtensinColumnDataGridViewTextBoxColumn";
            // 
            // LineColumn
            // 
            this.LineColumn.DataPropertyName = "LineColumn";
            this.LineColumn.FillWeight = 150F;
            resources.ApplyResources(this.LineColumn, "LineColumn");
            this.LineColumn.Name = "LineColumn";
            // 
            // remarkColumnDataGridViewTextBoxColumn
            // 
            this.remarkColumnDataGridViewTextBoxColumn.DataPropertyName = "RemarkColumn";
            resources.ApplyResources(this.remarkColumnDataGridViewTextBoxColumn, "remarkColumnDataGridViewTextBoxColumn");
            this.remarkColumnDataGridViewTextBoxColumn.Name = "remarkColumnDataGridViewTextBoxColumn";
            // 
            // m_DataSet
            // 
            this.m_DataSet.DataSetName = "NewDataSet";
            this.m_DataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.m_TextFileExtensionDataTable});
            // 
            // m_TextFileExtensionDataTable
            // 
            this.m_TextFileExtensionDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.m_FileExtensionDataColumn,
            this.m_LinePageDataColumn,
            this.m_RemarkDataColumn});
            this.m_TextFileExtensionDataTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "FileExtensinColumn"}, false)});
            this.m_TextFileExtensionDataTable.TableName = "TextFileExtensionTable";
            // 
            // m_FileExtensionDataColumn
            // 
            this.m_FileExtensionDataColumn.Caption = "File Extension";
            this.m_FileExtensionDataColumn.ColumnName = "FileExtensinColumn";
            // 
            // m_LinePageDataColumn
            // 
            this.m_LinePageDataColumn.Caption = "Lines Per page";
            this.m_LinePageDataColumn.ColumnName = "LineColumn";
            this.m_LinePageDataColumn.DataType = typeof(int);
            this.m_LinePageDataColumn.DefaultValue = 70;
            // 
            // m_RemarkDataColumn
            // 
            this.m_RemarkDataColumn.Caption = "Remark";
            this.m_RemarkDataColumn.ColumnName = "RemarkColumn";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_CancelButton);
            this.panel1.Controls.Add(this.m_OKButton);
            this.panel1.Name = "panel1";
            this.m_ToolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // m_CancelButton
            // 
            resources.ApplyResources(this.m_CancelButton, "m_CancelButton");
            this.m_CancelButton.Name = "m_CancelButton";
            this.m_ToolTip.SetToolTip(this.m_CancelButton, resources.GetString("m_CancelButton.ToolTip"));
            this.m_CancelButton.UseVisualStyleBackColor = true;
            this.m_CancelButton.Click += new System.EventHandler(this.m_CancelButton_Click);
            // 
            // m_OKButton
            // 
            resources.ApplyResources(this.m_OKButton, "m_OKButton");
            this.m_OKButton.Name = "m_OKButton";
            this.m_ToolTip.SetToolTip(this.m_OKButton, resources.GetString("m_OKButton.ToolTip"));
            this.m_OKButton.UseVisualStyleBackColor = true;
            this.m_OKButton.Click += new System.EventHandler(this.m_OKButton_Click);
            // 
            // m_ToolTip
            // 
            this.m_ToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // SetTextFileExpandForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "SetTextFileExpandForm";
            this.m_ToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetTextFileExpandForm_FormClosed);
            this.Load += new System.EventHandler(this.SetTextFileExpandForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_FileExtensionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextFileExtensionDataTable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip m_ToolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileExtensinColumnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkColumnDataGridViewTextBoxColumn;
        private System.Data.DataSet m_DataSet;
        private System.Data.DataTable m_TextFileExtensionDataTable;
        private System.Data.DataColumn m_FileExtensionDataColumn;
        private System.Data.DataColumn m_RemarkDataColumn;
        private System.Data.DataColumn m_LinePageDataColumn;
    }
}
