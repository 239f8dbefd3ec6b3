/*
 * Shows a fixed, topmost dialog with a message, an OK button and an optional Cancel button, which
 * Enter and Esc trigger. When auto-close is on, a 3000 ms timer closes the dialog on its first
 * tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Startup.UpdateApp
{
    /// <summary>
    /// 提示框，pIsAutoClose 时几秒后自动关闭
    /// </summary>
    public class FrmMessageBox : Form
    {
        private Label Lbl_Text;

        private Button Btn_OK;

        private Button Btn_Cancel;

        private Timer Tim_Close;

        public FrmMessageBox(string pText, string pTitle, bool pIsShowCancel, bool pIsAutoClose)
        {
            this.InitializeComponent();
            this.Text = pTitle;
            this.Lbl_Text.Text = pText;
            this.Btn_Cancel.Visible = pIsShowCancel;
            this.Tim_Close.Enabled = pIsAutoClose;
        }

        private void Tim_Close_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a later tick from calling Close a second time.
            this.Tim_Close.Enabled = false;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.Lbl_Text = new Label();
            this.Btn_OK = new Button();
            this.Btn_Cancel = new Button();
            this.Tim_Close = new Timer();
            base.SuspendLayout();
            this.Lbl_Text.Location = new Point(12, 12);
            this.Lbl_Text.Size = new Size(336, 70);
            this.Lbl_Text.TextAlign = ContentAlignment.MiddleCenter;
            this.Btn_OK.DialogResult = DialogResult.OK;
            this.Btn_OK.Location = new Point(182, 92);
            this.Btn_OK.Size = new Size(80, 25);
            this.Btn_OK.Text = "确定";
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Location = new Point(268, 92);
            this.Btn_Cancel.Size = new Size(80, 25);
            this.Btn_Cancel.Text = "取消";
            this.Tim_Close.Interval = 3000;
            this.Tim_Close.Tick += new EventHandler(this.Tim_Close_Tick);
            base.AcceptButton = this.Btn_OK;
            base.CancelButton = this.Btn_Cancel;
            base.ClientSize = new Size(360, 128);
            base.Controls.Add(this.Lbl_Text);
            base.Controls.Add(this.Btn_OK);
            base.Controls.Add(this.Btn_Cancel);
            this.Font = new Font("微软雅黑", 9f);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmMessageBox";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.ResumeLayout(false);
        }
    }
}
