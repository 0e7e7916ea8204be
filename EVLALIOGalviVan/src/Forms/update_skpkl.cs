/*
 * Asks for a password in a dialog with a progress bar. The public constructor sets it up for the
 * tax disk password, and the protected one takes another password name and hint. Both buttons
 * close the form through their DialogResult without checking the input, and the caller reads
 * TextBoxValue afterwards. Increase may be called from any thread; it moves the bar forward,
 * clamped at the maximum.
 */
using CCWin;
using EVLALIO.GalviVan.FunctionDll;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 税控盘口令输入框（带进度条，进度由 Increase 推进）
    /// </summary>
    public class update_skpkl : CCSkinMain
    {
        private TextBox txt_pwd;
        private ProgressBar pb_progress;

        /// <summary>
        /// The default hint shows the configured default password from ApplicationConfig.Skpkl.
        /// </summary>
        public update_skpkl() : this("税控盘口令", "如未修改过，默认税控盘口令为：" + ApplicationConfig.Skpkl)
        {
        }

        protected update_skpkl(string pwdName, string hint)
        {
            this.SuspendLayout();
            Label lbl_title = new Label { Name = "lbl_title", Location = new Point(20, 20), AutoSize = true, Text = "请输入" + pwdName + "：" };
            txt_pwd = new TextBox { Name = "txt_pwd", Location = new Point(20, 45), Size = new Size(280, 21), PasswordChar = '*' };
            Label lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 72), Size = new Size(280, 18), ForeColor = Color.Gray, Text = hint };
            pb_progress = new ProgressBar { Name = "pb_progress", Location = new Point(20, 95), Size = new Size(280, 14) };
            Button btn_ok = new Button { Name = "btn_ok", Text = "确定", Location = new Point(130, 122), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Button btn_cancel = new Button { Name = "btn_cancel", Text = "取消", Location = new Point(220, 122), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { lbl_title, txt_pwd, lbl_msg, pb_progress, btn_ok, btn_cancel });
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(320, 165);
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Uses the runtime type's name, so a subclass form is named after itself.
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = pwdName;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>输入的口令</summary>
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
            if (this.InvokeRequired)
            {
                // Posted without waiting and run again on the UI thread, where InvokeRequired is
                // false and the value is applied.
                this.BeginInvoke(new Action<int>(Increase), nValue);
                return;
            }
            // Clamped because setting Value above Maximum would throw. With the default 0–100
            // range at 90, Increase(25) gives 100.
            pb_progress.Value = Math.Min(pb_progress.Maximum, pb_progress.Value + nValue);
        }
    }
}
