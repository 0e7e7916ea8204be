/*
 * Prompts for a tax UKey device password in a modal dialog. Both buttons close the form through
 * their DialogResult, without handlers and without checking the input, so the caller decides what
 * an empty password means. Before showing the dialog, the caller fills the orange info label and
 * the grey MsgStr label; after OK, it reads TextBoxValue.
 */
using CCWin;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 税务Ukey设备口令输入框
    /// </summary>
    public class UpdatePwd : CCSkinMain
    {
        private TextBox txt_pwd;
        private Label lbl_info;
        private Label lbl_msg;

        public UpdatePwd()
        {
            this.SuspendLayout();
            Label lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 20), AutoSize = true, Text = "请输入税务Ukey设备口令：" };
            // Masked with '*', so the typed text can be read only through TextBoxValue.
            txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(20, 45), Size = new Size(320, 21), PasswordChar = '*' };
            // Two 32-pixel label lines leave room for a wrapped explanation.
            lbl_info = new Label { Name = "lbl_info", Location = new Point(20, 75), Size = new Size(320, 32), ForeColor = Color.OrangeRed };
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 110), Size = new Size(320, 32), ForeColor = Color.Gray };
            // Enter and Esc reach these buttons through AcceptButton and CancelButton, so the
            // keyboard gives the same results as clicks.
            Button btn_ok = new Button { Name = "btn_ok", Text = "确定", Location = new Point(170, 150), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Button btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(260, 150), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { lbl_title, txt_pwd, lbl_info, lbl_msg, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 195);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatePwd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设备口令";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>口令类型：1 税务Ukey设备口令</summary>
        public int Type { get; set; }

        /// <summary>提示信息（如求助说明）</summary>
        public string MsgStr
        {
            get { return lbl_msg.Text; }
            set { lbl_msg.Text = value; }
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
            // Not trimmed, so leading or trailing spaces reach the caller.
            get { return txt_pwd.Text; }
            set { txt_pwd.Text = value; }
        }
    }
}
