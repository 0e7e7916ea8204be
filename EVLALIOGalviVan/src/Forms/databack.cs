/*
 * Shows progress for a data backup. Once the form is shown, it runs ReadJsp.BackupData for
 * UserInfo on a thread-pool thread and posts the result back to the UI thread. A timer then closes
 * the form 1.5 seconds after the result appears. The form has no control box and no buttons, so
 * closing is left to the timer.
 */
using CCWin;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EVLALIO.GalviVan
{
    /// <summary>
    /// 数据备份提示框：显示后备份开票数据，提示结果后自行关闭
    /// </summary>
    public class databack : CCSkinMain
    {
        private Label lbl_msg;
        private System.Windows.Forms.Timer timer_close;

        public databack()
        {
            this.SuspendLayout();
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 35), Size = new Size(260, 20), Text = "正在备份开票数据，请稍候……", TextAlign = ContentAlignment.MiddleCenter };
            //备份完成后停留片刻再关闭
            timer_close = new System.Windows.Forms.Timer { Interval = 1500 };
            timer_close.Tick += new EventHandler(timer_close_Tick);
            this.Controls.Add(lbl_msg);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 100);
            this.ControlBox = false;
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "databack";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.Shown += new EventHandler(databack_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>当前用户（税号、名称）</summary>
        public User UserInfo { get; set; }

        private void databack_Shown(object sender, EventArgs e)
        {
            // Read on the UI thread before queuing, so the worker uses the user that was set when
            // the form appeared.
            User user = UserInfo;
            //在后台线程备份，提示框照常刷新
            ThreadPool.QueueUserWorkItem(delegate
            {
                bool ok = new ReadJsp().BackupData(user);
                // BeginInvoke moves the label update and the timer start onto the UI thread,
                // because the controls and the Windows Forms timer belong to it.
                this.BeginInvoke(new Action(() =>
                {
                    lbl_msg.Text = ok ? "备份成功" : "备份失败";
                    timer_close.Start();
                }));
            });
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            timer_close.Stop();
            this.Close();
        }
    }
}
