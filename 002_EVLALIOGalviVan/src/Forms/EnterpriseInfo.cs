using CCWin;
using DTcms.Common;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 企业信息登记：开票设备读到的企业在 CRM 中尚无记录时，登记企业及联系人
    /// </summary>
    public class EnterpriseInfo : CCSkinMain
    {
        private Label lbl_companyName;
        private Label lbl_taxNo;
        private TextBox txt_name;
        private TextBox txt_mobile;
        private TextBox txt_qq;
        private TextBox txt_code;
        private Button btn_send;
        private Label lbl_msg;
        private Button btn_submit;
        private Button btn_cancel;

        private User userInfo;
        private bool isSendMsg = false;

        public EnterpriseInfo()
        {
            InitializeComponent();
        }

        public EnterpriseInfo(User user) : this()
        {
            UserInfo = user;
        }

        /// <summary>从开票设备读取的企业信息</summary>
        public User UserInfo
        {
            get { return userInfo; }
            set
            {
                userInfo = value;
                lbl_companyName.Text = value == null ? "" : value.Nsrmc;
                lbl_taxNo.Text = value == null ? "" : value.Nsrsbh;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_companyName = AddInfoRow("企业名称：", "lbl_companyName", 20);
            lbl_taxNo = AddInfoRow("企业税号：", "lbl_taxNo", 45);
            txt_name = AddRow("联系人姓名：", "txt_name", 80, 250);
            txt_mobile = AddRow("手机号：", "txt_mobile", 115, 250);
            txt_qq = AddRow("QQ号：", "txt_qq", 150, 250);
            txt_code = AddRow("验证码：", "txt_code", 185, 140);
            btn_send = new Button { Name = "btn_send", Text = "发送验证码", Location = new Point(260, 183), Size = new Size(100, 25), UseVisualStyleBackColor = true };
            btn_send.Click += new EventHandler(btn_send_Click);
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 220), Size = new Size(340, 36), ForeColor = Color.Red, Text = "系统中尚无贵单位信息，请完善联系人信息。" };
            btn_submit = new Button { Name = "btn_submit", Text = "提交", Location = new Point(190, 270), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_submit.Click += new EventHandler(btn_submit_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(280, 270), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { btn_send, lbl_msg, btn_submit, btn_cancel });
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(380, 315);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterpriseInfo";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "完善企业信息";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>添加一行“标签 + 只读信息”</summary>
        private Label AddInfoRow(string text, string name, int y)
        {
            this.Controls.Add(new Label { Text = text, Location = new Point(20, y), Size = new Size(88, 18), TextAlign = ContentAlignment.MiddleRight });
            Label value = new Label { Name = name, Location = new Point(110, y), Size = new Size(250, 18), TextAlign = ContentAlignment.MiddleLeft };
            this.Controls.Add(value);
            return value;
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
            if (userInfo == null)
            {
                ShowMsg("未读取到企业信息，请插入开票设备！", Color.Red);
            }
            else if (string.IsNullOrEmpty(txt_name.Text.Trim()))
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
                    string result = WebService.GetWebService.AddACustomer(txt_code.Text.Trim(), userInfo.Nsrmc, userInfo.Nsrsbh, userInfo.DiskType, txt_name.Text.Trim(), txt_mobile.Text.Trim(), txt_qq.Text.Trim(), userInfo.Skpbh, ApplicationConfig.Version);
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
