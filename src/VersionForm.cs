using System;
using System.Drawing;
using System.Windows.Forms;

namespace CountPageExcelWord
{
	public class VersionForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its design-time image is swapped at load for a copy sized to the box.
        /// </summary>
        private PictureBox m_PictureBox;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button m_OkButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button m_WebButton;
        private System.Windows.Forms.Label m_CopyrightLabel;
        private System.Windows.Forms.Label m_VersionLabel;
        private System.Windows.Forms.Label m_ProductNameLabel;
        

		public VersionForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
        /// <summary>
        /// フォームのロード時に画像を変換
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VersionForm_Load(object sender, EventArgs e)
        {
            // ProductNameプロパティの取得
            string name = System.Windows.Forms.Application.ProductName;

            // ProductVersionプロパティの取得
            string version = System.Windows.Forms.Application.ProductVersion;

            //アセンブリの著作権情報の取得
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
            string copyright = "";
            object[] attrs =
                asm.GetCustomAttributes(
                    typeof(System.Reflection.AssemblyCopyrightAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                copyright = ((System.Reflection.AssemblyCopyrightAttribute)attrs[0]).
                    Copyright;
            }
            m_ProductNameLabel.Text = name;
            m_VersionLabel.Text = version;
            m_CopyrightLabel.Text = copyright + " " + Properties.Resources.Maker; 

            // The cast needs the image to be a Bitmap; the old bitmap is disposed only after the
            // resized copy has been drawn and assigned.
            Bitmap bmp = (Bitmap)m_PictureBox.Image;
            m_PictureBox.Image = GetResizeImage(bmp, m_PictureBox.Width, m_PictureBox.Height);
            bmp.Dispose();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Webページを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebButton_Click(object sender, EventArgs e)
        {
            // Passes the button's caption to Process.Start, so the caption must be the address or
            // path to open.
            System.Diagnostics.Process.Start(m_WebButton.Text);
        }

        /// <summary>
        /// 画像のサイズ変更した物を返す
        /// </summary>
        /// <param name="sourceImage">サイズ変更する画像</param>
        /// <param name="ResizeWidth">変更する幅</param>
        /// <param name="ResizeHeight">変更する高さ</param>
        /// <returns>サイズ変更した画像</returns>
        public static Bitmap GetResizeImage(
          Bitmap sourceImage, int ResizeWidth, int ResizeHeight)
        {
            //出力先の画像オブジェクトを作る
            Bitmap outputImage = new Bitmap(ResizeWidth, ResizeHeight);

            //リサイズ用画像に書き込むためのクラス
            Graphics outG = Graphics.FromImage(outputImage);

            //Bicubic法で画像を綺麗に縮小する
            outG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //画像の書込み
            outG.DrawImage(sourceImage, 0, 0,
              ResizeWidth,
              ResizeHeight);

            // Releases the drawing surface; the caller owns the returned bitmap. The image is
            // stretched to the exact size with no aspect kept, so a 200x100 source drawn at 64x64
            // comes out squashed horizontally.
            outG.Dispose();

            return outputImage;
        }
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the controls from localized resources and connects Load to VersionForm_Load and
		/// the two buttons to their click handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionForm));
            this.m_PictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_OkButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_WebButton = new System.Windows.Forms.Button();
            this.m_CopyrightLabel = new System.Windows.Forms.Label();
            this.m_VersionLabel = new System.Windows.Forms.Label();
            this.m_ProductNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PictureBox
            // 
            resources.ApplyResources(this.m_PictureBox, "m_PictureBox");
            this.m_PictureBox.Name = "m_PictureBox";
            this.m_PictureBox.TabStop = false;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.m_OkButton);
            this.panel2.Name = "panel2";
            // 
            // m_OkButton
            // 
            resources.ApplyResources(this.m_OkButton, "m_OkButton");
            this.m_OkButton.Name = "m_OkButton";
            this.m_OkButton.UseVisualStyleBackColor = true;
            this.m_OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_WebButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // m_WebButton
            // 
            resources.ApplyResources(this.m_WebButton, "m_WebButton");
            this.m_WebButton.Name = "m_WebButton";
            this.m_WebButton.UseVisualStyleBackColor = true;
            this.m_WebButton.Click += new System.EventHandler(this.WebButton_Click);
            // 
            // m_CopyrightLabel
            // 
            resources.ApplyResources(this.m_CopyrightLabel, "m_CopyrightLabel");
            this.m_CopyrightLabel.Name = "m_CopyrightLabel";
            // 
            // m_VersionLabel
            // 
            resources.ApplyResources(this.m_VersionLabel, "m_VersionLabel");
            this.m_VersionLabel.Name = "m_VersionLabel";
            // 
            // m_ProductNameLabel
            // 
            resources.ApplyResources(this.m_ProductNameLabel, "m_ProductNameLabel");
            this.m_ProductNameLabel.Name = "m_ProductNameLabel";
            // 
            // VersionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_PictureBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_CopyrightLabel);
            this.Controls.Add(this.m_VersionLabel);
            this.Controls.Add(this.m_ProductNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VersionForm";
            this.Load += new System.EventHandler(this.VersionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
