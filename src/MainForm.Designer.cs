namespace CountPageExcelWord
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_MenuStrip = new System.Windows.Forms.MenuStrip();
            this.m_SettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TextFileExtensionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_FolderTextBox = new System.Windows.Forms.TextBox();
            this.m_BrowseButton = new System.Windows.Forms.Button();
            this.m_CountButton = new System.Windows.Forms.Button();
            this.m_FileListView = new System.Windows.Forms.ListView();
            this.m_FileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_SheetsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_PagesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.m_TotalLabel = new System.Windows.Forms.Label();
            this.m_FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_MenuStrip
            // 
            this.m_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_SettingsMenuItem,
            this.m_HelpMenuItem});
            this.m_MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.m_MenuStrip.Name = "m_MenuStrip";
            this.m_MenuStrip.Size = new System.Drawing.Size(600, 24);
            this.m_MenuStrip.TabIndex = 0;
            // 
            // m_SettingsMenuItem
            // 
            this.m_SettingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_TextFileExtensionMenuItem});
            this.m_SettingsMenuItem.Name = "m_SettingsMenuItem";
            this.m_SettingsMenuItem.Text = "&Settings";
            // 
            // m_TextFileExtensionMenuItem
            // 
            this.m_TextFileExtensionMenuItem.Name = "m_TextFileExtensionMenuItem";
            this.m_TextFileExtensionMenuItem.Text = "&Text File Extensions...";
            this.m_TextFileExtensionMenuItem.Click += new System.EventHandler(this.m_TextFileExtensionMenuItem_Click);
            // 
            // m_HelpMenuItem
            // 
            this.m_HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_AboutMenuItem});
            this.m_HelpMenuItem.Name = "m_HelpMenuItem";
            this.m_HelpMenuItem.Text = "&Help";
            // 
            // m_AboutMenuItem
            // 
            this.m_AboutMenuItem.Name = "m_AboutMenuItem";
            this.m_AboutMenuItem.Text = "&About...";
            this.m_AboutMenuItem.Click += new System.EventHandler(this.m_AboutMenuItem_Click);
            // 
            // m_FolderTextBox
            // 
            this.m_FolderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_FolderTextBox.Location = new System.Drawing.Point(12, 34);
            this.m_FolderTextBox.Name = "m_FolderTextBox";
            this.m_FolderTextBox.Size = new System.Drawing.Size(414, 20);
            this.m_FolderTextBox.TabIndex = 1;
            // 
            // m_BrowseButton
            // 
            this.m_BrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BrowseButton.Location = new System.Drawing.Point(432, 32);
            this.m_BrowseButton.Name = "m_BrowseButton";
            this.m_BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.m_BrowseButton.TabIndex = 2;
            this.m_BrowseButton.Text = "&Browse...";
            this.m_BrowseButton.UseVisualStyleBackColor = true;
            this.m_BrowseButton.Click += new System.EventHandler(this.m_BrowseButton_Click);
            // 
            // m_CountButton
            // 
            this.m_CountButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CountButton.Location = new System.Drawing.Point(513, 32);
            this.m_CountButton.Name = "m_CountButton";
            this.m_CountButton.Size = new System.Drawing.Size(75, 23);
            this.m_CountButton.TabIndex = 3;
            this.m_CountButton.Text = "&Count";
            this.m_CountButton.UseVisualStyleBackColor = true;
            this.m_CountButton.Click += new System.EventHandler(this.m_CountButton_Click);
            // 
            // m_FileListView
            // 
            this.m_FileListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_FileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_FileColumnHeader,
            this.m_SheetsColumnHeader,
            this.m_PagesColumnHeader});
            this.m_FileListView.FullRowSelect = true;
            this.m_FileListView.Location = new System.Drawing.Point(12, 62);
            this.m_FileListView.Name = "m_FileListView";
            this.m_FileListView.Size = new System.Drawing.Size(576, 300);
            this.m_FileListView.TabIndex = 4;
            this.m_FileListView.UseCompatibleStateImageBehavior = false;
            this.m_FileListView.View = System.Windows.Forms.View.Details;
            this.m_FileListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.m_FileListView_ColumnClick);
            // 
            // m_FileColumnHeader
            // 
            this.m_FileColumnHeader.Text = "File";
            this.m_FileColumnHeader.Width = 420;
            // 
            // m_SheetsColumnHeader
            // 
            this.m_SheetsColumnHeader.Text = "Sheets";
            this.m_SheetsColumnHeader.Width = 70;
            // 
            // m_PagesColumnHeader
            // 
            this.m_PagesColumnHeader.Text = "Pages";
            this.m_PagesColumnHeader.Width = 70;
            // 
            // m_TotalLabel
            // 
            this.m_TotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_TotalLabel.AutoSize = true;
            this.m_TotalLabel.Location = new System.Drawing.Point(12, 370);
            this.m_TotalLabel.Name = "m_TotalLabel";
            this.m_TotalLabel.Size = new System.Drawing.Size(0, 13);
            this.m_TotalLabel.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 392);
            this.Controls.Add(this.m_TotalLabel);
            this.Controls.Add(this.m_FileListView);
            this.Controls.Add(this.m_CountButton);
            this.Controls.Add(this.m_BrowseButton);
            this.Controls.Add(this.m_FolderTextBox);
            this.Controls.Add(this.m_MenuStrip);
            this.MainMenuStrip = this.m_MenuStrip;
            this.Name = "MainForm";
            this.Text = "Count Pages";
            this.m_MenuStrip.ResumeLayout(false);
            this.m_MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip m_MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_SettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_TextFileExtensionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_HelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_AboutMenuItem;
        private System.Windows.Forms.TextBox m_FolderTextBox;
        private System.Windows.Forms.Button m_BrowseButton;
        private System.Windows.Forms.Button m_CountButton;
        private System.Windows.Forms.ListView m_FileListView;
        private System.Windows.Forms.ColumnHeader m_FileColumnHeader;
        private System.Windows.Forms.ColumnHeader m_SheetsColumnHeader;
        private System.Windows.Forms.ColumnHeader m_PagesColumnHeader;
        private System.Windows.Forms.Label m_TotalLabel;
        private System.Windows.Forms.FolderBrowserDialog m_FolderBrowserDialog;
    }
}
