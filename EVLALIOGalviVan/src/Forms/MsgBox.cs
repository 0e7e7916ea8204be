/*
 * Shows a general message dialog whose bottom-right buttons depend on three fields: the message
 * type, whether pay-now may show, and whether a skip button is added. Each setter calls
 * RefreshButtons, which shows either OK or pay-now, places the buttons from right to left and
 * makes the visible main button the Enter default. OK and pay-now both close with DialogResult.OK
 * and skip closes with Cancel, so the caller tells the two OK cases apart by MsgType.
 */
using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 通用提示框
    /// MsgType 0：普通提示，只有“确定”；MsgType 2：续费提示，“立即缴费”代替“确定”（ljxfBtnVisibleState 为 false 时不显示）
    /// IsCanTiaoGuo：另加“跳过”按钮。确定、立即缴费返回 DialogResult.OK，跳过返回 DialogResult.Cancel
    /// </summary>
    public class MsgBox : CCSkinMain
    {
        private Label lbl_msg;
        private Button btn_ok;
        private Button btn_ljjf;
        private Button btn_tiaoguo;

        private int msgType = 0;
        private bool ljxfVisible = true;
        private bool canTiaoGuo = false;

        public MsgBox()
        {
            InitializeComponent();
            // Lays out the buttons for the defaults (type 0, no skip), so a box shown without any
            // settings has only OK.
            RefreshButtons();
        }

        /// <summary>提示内容</summary>
        public string msgStr
        {
            get { return lbl_msg.Text; }
            set { lbl_msg.Text = value; }
        }

        /// <summary>提示类型：0 普通提示，2 续费提示</summary>
        public int MsgType
        {
            get { return msgType; }
            set { msgType = value; RefreshButtons(); }
        }

        /// <summary>是否显示“立即缴费”按钮（仅续费提示时有效）</summary>
        public bool ljxfBtnVisibleState
        {
            get { return ljxfVisible; }
            set { ljxfVisible = value; RefreshButtons(); }
        }

        /// <summary>是否显示“跳过”按钮</summary>
        public bool IsCanTiaoGuo
        {
            get { return canTiaoGuo; }
            set { canTiaoGuo = value; RefreshButtons(); }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 20), Size = new Size(340, 120), TextAlign = ContentAlignment.MiddleLeft };
            btn_ok = NewButton("btn_ok", "确定", btn_ok_Click);
            btn_ljjf = NewButton("btn_ljjf", "立即缴费", btn_ljjf_Click);
            btn_tiaoguo = NewButton("btn_tiaoguo", "跳过", btn_tiaoguo_Click);
            this.Controls.AddRange(new Control[] { lbl_msg, btn_ok, btn_ljjf, btn_tiaoguo });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(380, 200);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgBox";
            this.ShowDrawIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "温馨提示";
            this.TitleColor = Color.White;
            this.ResumeLayout(false);
        }

        private Button NewButton(string name, string text, EventHandler click)
        {
            Button btn = new Button { Name = name, Text = text, Size = new Size(80, 28), UseVisualStyleBackColor = true };
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// 按当前设置显示按钮，从右往左排列：跳过、确定/立即缴费
        /// </summary>
        private void RefreshButtons()
        {
            // Pay-now replaces OK only for type 2 with ljxfVisible true; type 2 with it false, or
            // any other type, keeps OK.
            bool showLjjf = msgType == 2 && ljxfVisible;
            btn_ljjf.Visible = showLjjf;
            btn_ok.Visible = !showLjjf;
            btn_tiaoguo.Visible = canTiaoGuo;
            // With the 380×200 client area and 80×28 buttons, y = 200 − 28 − 15 = 157 and x starts
            // at 360. With skip, skip goes to 280, x drops to 270 and the main button goes to 190.
            // Without skip, the main button goes to 280.
            int x = this.ClientSize.Width - 20;
            int y = this.ClientSize.Height - btn_ok.Height - 15;
            if (canTiaoGuo)
            {
                x -= btn_tiaoguo.Width;
                btn_tiaoguo.Location = new Point(x, y);
                x -= 10;
            }
            Button main = showLjjf ? btn_ljjf : btn_ok;
            main.Location = new Point(x - main.Width, y);
            this.AcceptButton = main;
        }

        private void CloseWith(DialogResult result)
        {
            this.DialogResult = result;
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            CloseWith(DialogResult.OK);
        }

        private void btn_ljjf_Click(object sender, EventArgs e)
        {
            //立即缴费：由调用方跳转到在线缴费页
            CloseWith(DialogResult.OK);
        }

        private void btn_tiaoguo_Click(object sender, EventArgs e)
        {
            CloseWith(DialogResult.Cancel);
        }
    }
}
