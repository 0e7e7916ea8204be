/*
 * Asks for a tax number in a modal dialog. OK closes with DialogResult.OK only when the trimmed
 * input is non-empty; otherwise it shows a red message and refocuses the box. Cancel or Esc closes
 * with Cancel, Enter triggers OK through AcceptButton, and the caller reads TaxNo after the dialog
 * returns.
 */
using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan.PopupForm
{
    /// <summary>
    /// 云开票：未插开票设备时输入企业税号
    /// </summary>
    public class InputTaxNoYunKaiPiao : CCSkinMain
    {
        private Label lbl_title;
        private TextBox txt_taxno;
        private Label lbl_msg;
        private Button btn_ok;
        private Button btn_cancel;

        public InputTaxNoYunKaiPiao()
        {
            InitializeComponent();
        }

        /// <summary>输入的税号（已去掉首尾空格）</summary>
        public string TaxNo
        {
            get { return txt_taxno.Text.Trim(); }
            set { txt_taxno.Text = value; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 20), AutoSize = true, Text = "请输入企业税号：" };
            txt_taxno = new TextBox { Name = "txt_taxno", Location = new Point(20, 45), Size = new Size(300, 21), MaxLength = 30 };
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 75), Size = new Size(300, 18), ForeColor = Color.Red };
            btn_ok = new Button { Name = "btn_ok", Text = "确定", Location = new Point(150, 105), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(240, 105), Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            this.Controls.AddRange(new Control[] { lbl_title, txt_taxno, lbl_msg, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(340, 150);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputTaxNoYunKaiPiao";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "云开票";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Input of only spaces counts as empty, because TaxNo trims.
            if (string.IsNullOrEmpty(TaxNo))
            {
                lbl_msg.Text = "请输入企业税号！";
                txt_taxno.Focus();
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
