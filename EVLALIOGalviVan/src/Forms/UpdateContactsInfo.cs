/*
 * Base form that collects a contact's name, mobile, QQ and SMS code and submits them to the web
 * service. The send button asks the service to text a code and records in isSendMsg whether the
 * reply was not a failure. Submit is refused until name and mobile are filled, a code was sent and
 * a code is entered. Subclasses override the virtual Submit to send the same fields elsewhere, and
 * use the protected constructor and AddRow to add rows above. A reply with status 0 keeps the form
 * open with the service message; any other status closes it with DialogResult.OK.
 */
using CCWin;
using DTcms.Common;
using EVLALIO.GalviVan.FunctionDll;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 完善开票人员（联系人）信息：短信验证码通过后提交
    /// </summary>
    public class UpdateContactsInfo : CCSkinMain
    {
        private TextBox txt_name;
        private TextBox txt_mobile;
        private TextBox txt_qq;
        private TextBox txt_code;
        private Label lbl_msg;
        private bool isSendMsg = false;

        public UpdateContactsInfo() : this(0, "完善开票人员信息", "")
        {
        }

        /// <param name="top">联系人各行上方留给子窗体的高度</param>
        protected UpdateContactsInfo(int top, string title, string hint)
        {
            this.SuspendLayout();
            txt_name = AddRow<TextBox>("联系人姓名：", "txt_name", top + 20, 250);
            txt_mobile = AddRow<TextBox>("手机号：", "txt_mobile", top + 55, 250);
            txt_qq = AddRow<TextBox>("QQ号：", "txt_qq", top + 90, 250);
            txt_code = AddRow<TextBox>("验证码：", "txt_code", top + 125, 140);
            // Placed 2 pixels above the row so that its 25-pixel height centres on the 21-pixel
            // code box: both middles fall at top + 135.5.
            Button btn_send = new Button { Name = "btn_send", Text = "发送验证码", Location = new Point(260, top + 123), Size = new Size(100, 25) };
            btn_send.Click += new EventHandler(btn_send_Click);
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, top + 160), Size = new Size(340, 36), ForeColor = Color.Red, Text = hint };
            Button btn_submit = new Button { Name = "btn_submit", Text = "提交", Location = new Point(190, top + 210), Size = new Size(80, 28) };
            btn_submit.Click += new EventHandler(btn_submit_Click);
            // Its DialogResult alone closes the form with Cancel; no click handler is needed.
            Button btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(280, top + 210), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { btn_send, lbl_msg, btn_submit, btn_cancel });
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(380, top + 255);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>CRM 客户ID</summary>
        public int CrmUserId { get; set; }

        /// <summary>添加一行“标签 + 控件”</summary>
        protected T AddRow<T>(string text, string name, int y, int width) where T : Control, new()
        {
            this.Controls.Add(new Label { Text = text, Location = new Point(20, y + 4), Size = new Size(88, 18), TextAlign = ContentAlignment.MiddleRight });
            // Label controls are moved down 4 pixels, matching the caption label at y + 4, so
            // their text lines up with the text inside a 21-pixel text box.
            T control = new T { Name = name, Location = new Point(110, y + (typeof(T) == typeof(Label) ? 4 : 0)), Size = new Size(width, 21) };
            this.Controls.Add(control);
            return control;
        }

        /// <summary>提交联系人，返回服务的应答（JSON：status、msg）</summary>
        protected virtual string Submit(string code, string name, string mobile, string qq)
        {
            return WebService.GetWebService.UpdatePerson(code, CrmUserId, name, mobile, qq);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            //发送验证码
            if (string.IsNullOrEmpty(txt_mobile.Text.Trim()))
            {
                lbl_msg.Text = "请输入联系人手机号！";
                txt_mobile.Focus();
                return;
            }
            string result = WebService.GetWebService.SendMsg(txt_mobile.Text.Trim());
            // Any status other than 0 counts as sent. A later failed send resets the flag, so
            // submit then needs a new code.
            isSendMsg = JsonHelper.GetString(result, "status") != "0";
            lbl_msg.Text = isSendMsg ? "验证码已发送，请注意查收短信。" : JsonHelper.GetString(result, "msg");
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_name.Text.Trim()) || string.IsNullOrEmpty(txt_mobile.Text.Trim()))
            {
                lbl_msg.Text = "请输入联系人姓名和手机号！";
            }
            else if (!isSendMsg || string.IsNullOrEmpty(txt_code.Text.Trim()))
            {
                lbl_msg.Text = "请先获取并输入验证码！";
            }
            else
            {
                string result = Submit(txt_code.Text.Trim(), txt_name.Text.Trim(), txt_mobile.Text.Trim(), txt_qq.Text.Trim());
                if (JsonHelper.GetString(result, "status") == "0")
                {
                    lbl_msg.Text = JsonHelper.GetString(result, "msg");
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
    }
}
