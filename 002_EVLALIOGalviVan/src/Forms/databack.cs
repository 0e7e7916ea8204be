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
    /// 数据备份提示框：显示后自动备份开票数据，提示结果后自行关闭
    /// </summary>
    public class databack : CCSkinMain
    {
        private Label lbl_msg;
        private ProgressBar pb_backup;
        private System.Windows.Forms.Timer timer_start;
        private System.Windows.Forms.Timer timer_close;

        public databack()
        {
            InitializeComponent();
        }

        /// <summary>当前用户（税号、名称）</summary>
        public User UserInfo { get; set; }

        /// <summary>备份是否成功（备份结束后有效）</summary>
        public bool BackupSucceeded { get; private set; }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lbl_msg = new Label { Name = "lbl_msg", Location = new Point(20, 25), Size = new Size(260, 20), Text = "正在备份开票数据，请稍候……", TextAlign = ContentAlignment.MiddleCenter };
            pb_backup = new ProgressBar { Name = "pb_backup", Location = new Point(20, 60), Size = new Size(260, 16), Style = ProgressBarStyle.Marquee };
            //一次性定时器：窗口先画出来再开始备份
            timer_start = new System.Windows.Forms.Timer { Interval = 300 };
            timer_start.Tick += new EventHandler(timer_start_Tick);
            //备份完成后停留片刻再关闭
            timer_close = new System.Windows.Forms.Timer { Interval = 1500 };
            timer_close.Tick += new EventHandler(timer_close_Tick);
            this.Controls.AddRange(new Control[] { lbl_msg, pb_backup });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackShade = false;
            this.CanResize = false;
            this.ClientSize = new Size(300, 100);
            this.ControlBox = false;
            this.EffectCaption = TitleType.EffectTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "databack";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.TitleColor = Color.White;
            this.Shown += new EventHandler(databack_Shown);
            this.ResumeLayout(false);
        }

        private void databack_Shown(object sender, EventArgs e)
        {
            timer_start.Start();
        }

        private void timer_start_Tick(object sender, EventArgs e)
        {
            timer_start.Stop();
            User user = UserInfo;
            //在后台线程备份，避免界面卡死
            ThreadPool.QueueUserWorkItem(delegate
            {
                bool ok = false;
                try
                {
                    ok = user != null && new ReadJsp().BackupData(user);
                }
                catch (Exception)
                {
                    ok = false;
                }
                try
                {
                    if (!this.IsDisposed && this.IsHandleCreated)
                    {
                        this.BeginInvoke(new Action<bool>(BackupFinished), ok);
                    }
                }
                catch (Exception)
                {
                    //窗口已关闭
                }
            });
        }

        private void BackupFinished(bool ok)
        {
            BackupSucceeded = ok;
            pb_backup.Style = ProgressBarStyle.Blocks;
            pb_backup.Value = ok ? pb_backup.Maximum : 0;
            lbl_msg.ForeColor = ok ? Color.Green : Color.Red;
            lbl_msg.Text = ok ? "备份成功" : "备份失败";
            timer_close.Start();
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            timer_close.Stop();
            this.DialogResult = BackupSucceeded ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer_start.Dispose();
                timer_close.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
