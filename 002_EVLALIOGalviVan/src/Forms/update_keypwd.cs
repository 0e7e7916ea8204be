using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 证书口令输入框（带进度条，进度由 Increase 推进）
    /// </summary>
    public class update_keypwd : CCSkinMain
    {
        private Label lbl_title;
        private TextBox txt_pwd;
        private Label lbl_msg;
        private ProgressBar pb_progress;
        private Button btn_ok;
        private Button btn_cancel;

        public update_keypwd()
        {
            InitializeComponent();
        }

        /// <summary>输入的证书口令</summary>
        public string TextBoxValue
        {
            get { return txt_pwd.Text; }
            set { txt_pwd.Text = value; }
        }

        /// <summary>
        /// 进度条前进 nValue（可在其他线程调用）
        /// </summary>
        public void Increase(int nValue)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int>(Increase), nValue);
                return;
            }
            pb_progress.Value = Math.Max(pb_progress.Minimum, Math.Min(pb_progress.Maximum, pb_progress.Value + nValue));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 20), AutoSize = true, Text = "请输入证书口令：" };
            txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(20, 45), Size = new Size(280, 21), PasswordChar = '*', MaxLength = 32 };
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 72), Size = new Size(280, 18), ForeColor = Color.Gray, Text = "证书口令验证未通过，请重新输入" };
            pb_progress = new ProgressBar { Name = "pb_progress", Location = new Point(20, 95), Size = new Size(280, 14), Minimum = 0, Maximum = 100 };
            btn_ok = new Button { Name = "btn_ok", Text = "确定", Location = new Point(130, 122), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(220, 122), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { lbl_title, txt_pwd, lbl_msg, pb_progress, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(320, 165);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_keypwd";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "证书口令";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_pwd.Text))
            {
                lbl_msg.ForeColor = Color.Red;
                lbl_msg.Text = "请输入证书口令！";
                txt_pwd.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
