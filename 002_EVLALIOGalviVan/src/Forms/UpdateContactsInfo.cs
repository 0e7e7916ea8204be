using CCWin;
using DTcms.Common;
using EVLALIO.GalviVan.FunctionDll;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 完善开票人员（联系人）信息
    /// </summary>
    public class UpdateContactsInfo : CCSkinMain
    {
        private TextBox txt_name;
        private TextBox txt_mobile;
        private TextBox txt_qq;
        private TextBox txt_code;
        private Button btn_send;
        private Label lbl_msg;
        private Button btn_submit;
        private Button btn_cancel;

        private bool isSendMsg = false;

        public UpdateContactsInfo()
        {
            InitializeComponent();
        }

        /// <summary>CRM 客户ID</summary>
        public int CrmUserId { get; set; }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            txt_name = AddRow("联系人姓名：", "txt_name", 20, 250);
            txt_mobile = AddRow("手机号：", "txt_mobile", 55, 250);
            txt_qq = AddRow("QQ号：", "txt_qq", 90, 250);
            txt_code = AddRow("验证码：", "txt_code", 125, 140);
            btn_send = new Button { Name = "btn_send", Text = "发送验证码", Location = new Point(260, 123), Size = new Size(100, 25), UseVisualStyleBackColor = true };
            btn_send.Click += new EventHandler(btn_send_Click);
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 160), Size = new Size(340, 36), ForeColor = Color.Red };
            btn_submit = new Button { Name = "btn_submit", Text = "提交", Location = new Point(190, 210), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_submit.Click += new EventHandler(btn_submit_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(280, 210), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { btn_send, lbl_msg, btn_submit, btn_cancel });
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(380, 255);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateContactsInfo";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "完善开票人员信息";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>添加一行“标签 + 文本框”</summary>
        private TextBox AddRow(string text, string name, int y, int width)
        {
            this.Controls.Add(new Label { Text = text, Location = new Point(20, y + 4), Size = new Size(88, 18), TextAlign = ContentAlignment.MiddleRight });
            TextBox box = new TextBox { Name = name, Location = new Point(110, y), Size = new Size(width, 21) };
            this.Controls.Add(box);
            return box;
        }

        private void ShowMsg(string msg, Color color)
        {
            lbl_msg.ForeColor = color;
            lbl_msg.Text = msg;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            //发送验证码
            if (string.IsNullOrEmpty(txt_mobile.Text.Trim()))
            {
                ShowMsg("请输入联系人手机号！", Color.Red);
                txt_mobile.Focus();
                return;
            }
            try
            {
                string result = WebService.GetWebService.SendMsg(txt_mobile.Text.Trim());
                if (JsonHelper.GetString(result, "status") == "0")
                {
                    ShowMsg(JsonHelper.GetString(result, "msg"), Color.Red);
                }
                else
                {
                    isSendMsg = true;
                    ShowMsg("验证码已发送，请注意查收短信。", Color.Green);
                }
            }
            catch (Exception)
            {
                ShowMsg("验证码发送失败，请检查网络后重试！", Color.Red);
            }
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                ShowMsg("请输入联系人姓名！", Color.Red);
                txt_name.Focus();
            }
            else if (string.IsNullOrEmpty(txt_mobile.Text.Trim()))
            {
                ShowMsg("请输入联系人手机号！", Color.Red);
                txt_mobile.Focus();
            }
            else if (string.IsNullOrEmpty(txt_code.Text.Trim()))
            {
                ShowMsg("请输入验证码！", Color.Red);
                txt_code.Focus();
            }
            else if (!isSendMsg)
            {
                ShowMsg("请先获取验证码！", Color.Red);
            }
            else
            {
                btn_submit.Enabled = false;
                try
                {
                    string result = WebService.GetWebService.UpdatePerson(txt_code.Text.Trim(), CrmUserId, txt_name.Text.Trim(), txt_mobile.Text.Trim(), txt_qq.Text.Trim());
                    if (JsonHelper.GetString(result, "status") == "0")
                    {
                        ShowMsg(JsonHelper.GetString(result, "msg"), Color.Red);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception)
                {
                    ShowMsg("提交失败，请检查网络后重试！", Color.Red);
                }
                finally
                {
                    btn_submit.Enabled = true;
                }
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
