using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 税务Ukey设备口令输入框
    /// </summary>
    public class UpdatePwd : CCSkinMain
    {
        private Label lbl_title;
        private TextBox txt_pwd;
        private Label lbl_info;
        private Label lbl_msg;
        private Button btn_ok;
        private Button btn_cancel;

        private int type = 1;
        private string msgStr = "";

        public UpdatePwd()
        {
            InitializeComponent();
        }

        /// <summary>口令类型：1 税务Ukey设备口令，其他为证书口令</summary>
        public int Type
        {
            get { return type; }
            set
            {
                type = value;
                lbl_title.Text = type == 1 ? "请输入税务Ukey设备口令：" : "请输入证书口令：";
                this.Text = type == 1 ? "设备口令" : "证书口令";
            }
        }

        /// <summary>提示信息（如求助说明）</summary>
        public string MsgStr
        {
            get { return msgStr; }
            set { msgStr = value ?? ""; lbl_msg.ForeColor = Color.Gray; lbl_msg.Text = msgStr; }
        }

        /// <summary>口令说明（如剩余次数、默认口令）</summary>
        public string info
        {
            get { return lbl_info.Text; }
            set { lbl_info.Text = value; }
        }

        /// <summary>输入的口令</summary>
        public string TextBoxValue
        {
            get { return txt_pwd.Text; }
            set { txt_pwd.Text = value; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 20), AutoSize = true, Text = "请输入税务Ukey设备口令：" };
            txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(20, 45), Size = new Size(320, 21), PasswordChar = '*', MaxLength = 32 };
            lbl_info = new Label { Name = "lbl_info", Location = new Point(20, 75), Size = new Size(320, 32), ForeColor = Color.OrangeRed };
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 110), Size = new Size(320, 32), ForeColor = Color.Gray };
            btn_ok = new Button { Name = "btn_ok", Text = "确定", Location = new Point(170, 150), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(260, 150), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { lbl_title, txt_pwd, lbl_info, lbl_msg, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(360, 195);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatePwd";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设备口令";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            //空口令不提交，避免白白消耗口令验证次数
            if (string.IsNullOrEmpty(txt_pwd.Text))
            {
                lbl_msg.ForeColor = Color.Red;
                lbl_msg.Text = "请输入口令！";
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
