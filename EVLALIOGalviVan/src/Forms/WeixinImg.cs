/*
 * Shows a QR image loaded from the URL given in ImgUrl. Setting ImgUrl starts the PictureBox load,
 * and the Close button or Esc closes the form.
 */
using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 显示微信二维码图片
    /// </summary>
    public class WeixinImg : CCSkinMain
    {
        private PictureBox pic_img;
        private Label lbl_title;
        private Button btn_close;

        private string imgUrl = "";

        public WeixinImg()
        {
            InitializeComponent();
        }

        /// <summary>图片地址</summary>
        public string ImgUrl
        {
            get { return imgUrl; }
            set
            {
                // Null is kept as empty, and an empty value clears the image instead of loading
                // from an empty location.
                imgUrl = value ?? "";
                //异步加载，网络不通时不会卡住界面
                pic_img.ImageLocation = string.IsNullOrEmpty(imgUrl) ? null : imgUrl;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            pic_img = new PictureBox { Name = "pic_img", Location = new Point(40, 15), Size = new Size(220, 220), SizeMode = PictureBoxSizeMode.Zoom, WaitOnLoad = false, BackColor = Color.White };
            lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 240), Size = new Size(260, 20), Text = "微信扫一扫", TextAlign = ContentAlignment.MiddleCenter };
            btn_close = new Button { Name = "btn_close", Text = "关闭", Location = new Point(110, 267), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_close.Click += new EventHandler(btn_close_Click);
            this.Controls.AddRange(new Control[] { pic_img, lbl_title, btn_close });
            this.CancelButton = btn_close;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(300, 310);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WeixinImg";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新手指导";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
