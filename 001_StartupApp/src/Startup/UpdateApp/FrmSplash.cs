/*
 * Borderless topmost splash that shows the app name, a status line and an optional progress bar.
 * SetStatus stores its arguments in the public m fields and pushes them to the controls. The Load
 * handler pushes the stored values again, so the form opens showing the last status set, or the
 * field defaults.
 */
using StartupApp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Startup.UpdateApp
{
    /// <summary>
    /// 启动画面：状态文字和进度条
    /// </summary>
    public class FrmSplash : Form
    {
        public string mText = "";

        public bool mIsShowProgressBar;

        public int mProgressValue;

        private Label Lbl_Title;

        private Label Lbl_Status;

        private ProgressBar Pro_Bar;

        public FrmSplash()
        {
            this.InitializeComponent();
        }

        public void SetStatus(string text, bool isShowProgressBar = false, int progressValue = 0)
        {
            this.mText = text;
            this.mIsShowProgressBar = isShowProgressBar;
            this.mProgressValue = progressValue;
            this.Lbl_Status.Text = text;
            this.Pro_Bar.Visible = isShowProgressBar;
            // Clamped to 0..100, the bar's default range, because ProgressBar.Value throws outside
            // Minimum..Maximum; e.g. 150 shows as 100 and -5 as 0, while mProgressValue keeps the
            // raw number.
            this.Pro_Bar.Value = Math.Max(0, Math.Min(100, progressValue));
        }

        private void FrmSplash_Load(object sender, EventArgs e)
        {
            this.SetStatus(this.mText, this.mIsShowProgressBar, this.mProgressValue);
        }

        private void InitializeComponent()
        {
            this.Lbl_Title = new Label();
            this.Lbl_Status = new Label();
            this.Pro_Bar = new ProgressBar();
            base.SuspendLayout();
            this.Lbl_Title.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
            this.Lbl_Title.ForeColor = Color.White;
            this.Lbl_Title.Location = new Point(10, 20);
            this.Lbl_Title.Size = new Size(380, 40);
            this.Lbl_Title.Text = AppInfo.appCnName;
            this.Lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            this.Lbl_Status.ForeColor = Color.White;
            this.Lbl_Status.Location = new Point(10, 75);
            this.Lbl_Status.Size = new Size(380, 22);
            this.Lbl_Status.TextAlign = ContentAlignment.MiddleCenter;
            this.Pro_Bar.Location = new Point(20, 105);
            this.Pro_Bar.Size = new Size(360, 16);
            this.Pro_Bar.Visible = false;
            base.ClientSize = new Size(400, 140);
            base.Controls.Add(this.Lbl_Title);
            base.Controls.Add(this.Lbl_Status);
            base.Controls.Add(this.Pro_Bar);
            this.BackColor = Color.FromArgb(0, 122, 204);
            this.Font = new Font("微软雅黑", 9f);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmSplash";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            this.Text = AppInfo.appCnName;
            base.Load += new EventHandler(this.FrmSplash_Load);
            base.ResumeLayout(false);
        }
    }
}
