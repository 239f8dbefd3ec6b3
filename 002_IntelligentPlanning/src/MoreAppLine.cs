using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// 更多软件选项卡中的一行：显示软件名称
    /// </summary>
    public class MoreAppLine : UserControl
    {
        private Label Lbl_Name;

        public MoreAppLine()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Lbl_Name = new Label();
            SuspendLayout();

            Lbl_Name.Dock = DockStyle.Fill;
            Lbl_Name.Font = new Font("微软雅黑", 10.5F);
            Lbl_Name.Name = "Lbl_Name";
            Lbl_Name.Padding = new Padding(10, 0, 0, 0);
            Lbl_Name.TextAlign = ContentAlignment.MiddleLeft;

            Controls.Add(Lbl_Name);
            Name = "MoreAppLine";
            Size = new Size(600, 32);
            ResumeLayout(false);
        }

        /// <summary>
        /// 加载一个软件的信息
        /// </summary>
        public void LoadData(ConfigurationStatus.MoreAppData pData)
        {
            Lbl_Name.Text = pData.ViewName;
        }
    }
}
