/*
 * Shows a fixed service agreement in a read-only text box as a modal dialog. Agreeing closes with
 * DialogResult.OK, and disagreeing or Esc closes with Cancel. The party-B name is kept in
 * strCompanyName, and the text is rebuilt from it in the constructor and again on every
 * StrCompanyName set, so the box always shows the last name given.
 */
using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 服务协议：同意返回 DialogResult.OK，不同意返回 DialogResult.Cancel
    /// </summary>
    public class Contract_Details : CCSkinMain
    {
        private TextBox txt_contract;
        private Button btn_ok;
        private Button btn_cancel;

        private string strCompanyName = "";

        public Contract_Details()
        {
            InitializeComponent();
            // Built here as well, so the agreement shows with a blank name even if StrCompanyName
            // is never set.
            txt_contract.Text = GetContractText(strCompanyName);
        }

        /// <summary>缴费单位名称（协议乙方）</summary>
        public string StrCompanyName
        {
            get { return strCompanyName; }
            set
            {
                // Null is stored as empty, so the getter never returns null and GetContractText
                // falls back to the blank.
                strCompanyName = value ?? "";
                txt_contract.Text = GetContractText(strCompanyName);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            txt_contract = new TextBox { Name = "txt_contract", Location = new Point(15, 15), Size = new Size(450, 300), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };
            btn_ok = new Button { Name = "btn_ok", Text = "同意", Location = new Point(295, 327), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "不同意", Location = new Point(385, 327), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { txt_contract, btn_ok, btn_cancel });
            this.CancelButton = btn_cancel;
            //焦点放在“同意”上，避免协议正文被全选
            this.ActiveControl = btn_ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(480, 370);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Contract_Details";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "服务协议";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 协议正文
        /// </summary>
        private static string GetContractText(string companyName)
        {
            // A null or empty name becomes a row of full-width underscores to fill in by hand; any
            // other name is put on the 乙方 line as given.
            string name = string.IsNullOrEmpty(companyName) ? "＿＿＿＿＿＿" : companyName;
            return "开票服务协议\r\n\r\n"
                + "甲方：服务单位\r\n"
                + "乙方：" + name + "\r\n\r\n"
                + "一、甲方为乙方提供开票软件的安装、升级、使用咨询及远程协助等技术服务。\r\n\r\n"
                + "二、服务期限自乙方缴费成功之日起计算，期满后如需继续服务，乙方应按时续费。\r\n\r\n"
                + "三、乙方应妥善保管开票设备及其口令，因乙方保管不善造成的损失由乙方自行承担。\r\n\r\n"
                + "四、甲方对在服务过程中获知的乙方资料负有保密义务，未经乙方同意不向第三方提供。\r\n\r\n"
                + "五、因不可抗力或网络、税务系统故障导致服务中断的，甲方不承担责任，但应及时协助乙方处理。\r\n\r\n"
                + "六、本协议自乙方点击“同意”并完成缴费后生效。如有未尽事宜，双方协商解决。";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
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
