namespace EVLALIO.GalviVan
{
    partial class DownloadForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            this.MBCloseBtn = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DownloadProgressBar = new CCWin.SkinControl.SkinProgressBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MBCloseBtn
            // 
            this.MBCloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MBCloseBtn.BackColor = System.Drawing.Color.Transparent;
            this.MBCloseBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.MBCloseBtn.DownBack = null;
            this.MBCloseBtn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.MBCloseBtn.Location = new System.Drawing.Point(243, 6);
            this.MBCloseBtn.MouseBack = null;
            this.MBCloseBtn.Name = "MBCloseBtn";
            this.MBCloseBtn.NormlBack = null;
            this.MBCloseBtn.Size = new System.Drawing.Size(30, 30);
            this.MBCloseBtn.TabIndex = 5;
            this.MBCloseBtn.UseVisualStyleBackColor = false;
            this.MBCloseBtn.Click += new System.EventHandler(this.MBCloseBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.DownloadProgressBar);
            this.panel1.Location = new System.Drawing.Point(2, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 74);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "正在下载安装文件，请稍后";
            // 
            // DownloadProgressBar
            // 
            this.DownloadProgressBar.Back = null;
            this.DownloadProgressBar.BackColor = System.Drawing.Color.Transparent;
            this.DownloadProgressBar.BarBack = null;
            this.DownloadProgressBar.BarGlass = false;
            this.DownloadProgressBar.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.DownloadProgressBar.Border = System.Drawing.Color.RoyalBlue;
            this.DownloadProgressBar.ForeColor = System.Drawing.Color.Black;
            this.DownloadProgressBar.FormatString = "{0:0%}";
            this.DownloadProgressBar.Glass = false;
            this.DownloadProgressBar.InnerBorder = System.Drawing.Color.Transparent;
            this.DownloadProgressBar.Location = new System.Drawing.Point(5, 44);
            this.DownloadProgressBar.Name = "DownloadProgressBar";
            this.DownloadProgressBar.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.DownloadProgressBar.Size = new System.Drawing.Size(265, 17);
            this.DownloadProgressBar.TabIndex = 1;
            this.DownloadProgressBar.TrackBack = System.Drawing.Color.White;
            this.DownloadProgressBar.TrackFore = System.Drawing.Color.SteelBlue;
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(279, 115);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MBCloseBtn);
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadForm";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件下载";
            this.TitleColor = System.Drawing.Color.White;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinButton MBCloseBtn;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinProgressBar DownloadProgressBar;
        private System.Windows.Forms.Label label1;
    }
}
