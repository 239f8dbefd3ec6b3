using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 广告轮播：定时切换图片，点击图片打开对应链接，右下角数字切换到指定图片
    /// </summary>
    public class PictureSwitch : UserControl
    {
        private const int IndexSize = 18;
        private readonly PictureBox Pic_Main;
        private readonly Timer Tim_Switch;
        private readonly List<Label> IndexLabelList = new List<Label>();
        private List<string> LinkList = new List<string>();
        private int CurrentIndex = -1;

        /// <summary>
        /// 轮播的图片，未加载时为空
        /// </summary>
        public List<Image> ImageList { get; private set; }

        public PictureSwitch()
        {
            Pic_Main = new PictureBox();
            Tim_Switch = new Timer();
            SuspendLayout();

            Pic_Main.Dock = DockStyle.Fill;
            Pic_Main.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_Main.Cursor = Cursors.Hand;
            Pic_Main.Click += new EventHandler(Pic_Main_Click);

            Tim_Switch.Interval = 5000;
            Tim_Switch.Tick += new EventHandler(Tim_Switch_Tick);

            Controls.Add(Pic_Main);
            Name = "PictureSwitch";
            Size = new Size(400, 100);
            ResumeLayout(false);
        }

        /// <summary>
        /// 加载图片与链接：第 i 张图片对应链接字典中的第 i 项
        /// </summary>
        public void LoadImageList(List<Image> pImageList, Dictionary<string, string> pLinkDic)
        {
            ImageList = pImageList;
            LinkList = pLinkDic == null ? new List<string>() : pLinkDic.Values.ToList();

            foreach (Label label in IndexLabelList)
            {
                Pic_Main.Controls.Remove(label);
                label.Dispose();
            }
            IndexLabelList.Clear();
            for (int i = 0; i < pImageList.Count && pImageList.Count > 1; i++)
            {
                Label label = new Label();
                label.AutoSize = false;
                label.Size = new Size(IndexSize, IndexSize);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.ForeColor = Color.White;
                label.Text = (i + 1).ToString();
                label.Tag = i;
                label.Cursor = Cursors.Hand;
                label.Click += new EventHandler(Lbl_Index_Click);
                IndexLabelList.Add(label);
                Pic_Main.Controls.Add(label);
            }
            LayoutIndex();
            ShowImage(0);
            Tim_Switch.Enabled = pImageList.Count > 1;
        }

        private void ShowImage(int pIndex)
        {
            if (ImageList == null || ImageList.Count == 0)
            {
                CurrentIndex = -1;
                Pic_Main.Image = null;
                return;
            }
            CurrentIndex = pIndex % ImageList.Count;
            Pic_Main.Image = ImageList[CurrentIndex];
            foreach (Label label in IndexLabelList)
                label.BackColor = (int)label.Tag == CurrentIndex ? Color.OrangeRed : Color.Gray;
        }

        /// <summary>
        /// 数字按钮排在右下角
        /// </summary>
        private void LayoutIndex()
        {
            int x = Width - 5 - IndexLabelList.Count * (IndexSize + 4);
            foreach (Label label in IndexLabelList)
            {
                label.Location = new Point(x, Height - IndexSize - 5);
                x += IndexSize + 4;
            }
        }

        private void Tim_Switch_Tick(object sender, EventArgs e)
        {
            ShowImage(CurrentIndex + 1);
        }

        private void Lbl_Index_Click(object sender, EventArgs e)
        {
            ShowImage((int)((Label)sender).Tag);
            // Restart the interval so the chosen picture stays its full time.
            Tim_Switch.Stop();
            Tim_Switch.Start();
        }

        private void Pic_Main_Click(object sender, EventArgs e)
        {
            if (CurrentIndex < 0 || CurrentIndex >= LinkList.Count) return;
            string link = LinkList[CurrentIndex];
            if (string.IsNullOrEmpty(link)) return;
            try
            {
                Process.Start(link);
            }
            catch
            {
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutIndex();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Tim_Switch.Dispose();
            base.Dispose(disposing);
        }
    }
}
