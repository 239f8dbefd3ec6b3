using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// PK10 开奖号码（小尺寸），与 PK10CodeLine 相同，号码图片按格子缩小
    /// </summary>
    public partial class PK10CodeLineSmall : UserControl
    {
        private const int CodeImageSize = 20;
        private List<Bitmap> CodeImageList;

        public PK10CodeLineSmall()
        {
            InitializeComponent();

            CodeImageList = new List<Bitmap>()
            {
                new Bitmap(Properties.Resources.PK101, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK102, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK103, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK104, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK105, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK106, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK107, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK108, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK109, CodeImageSize, CodeImageSize),
                new Bitmap(Properties.Resources.PK1010, CodeImageSize, CodeImageSize)
            };
        }

        /// <summary>
        /// Needs at least ten codes in draw order; entries past the tenth are ignored.
        /// </summary>
        public void LoadOpenData(List<string> pCodeList)
        {
            SetCodeImage(Lbl_CurrentCode1, pCodeList[0]);
            SetCodeImage(Lbl_CurrentCode2, pCodeList[1]);
            SetCodeImage(Lbl_CurrentCode3, pCodeList[2]);
            SetCodeImage(Lbl_CurrentCode4, pCodeList[3]);
            SetCodeImage(Lbl_CurrentCode5, pCodeList[4]);
            SetCodeImage(Lbl_CurrentCode6, pCodeList[5]);
            SetCodeImage(Lbl_CurrentCode7, pCodeList[6]);
            SetCodeImage(Lbl_CurrentCode8, pCodeList[7]);
            SetCodeImage(Lbl_CurrentCode9, pCodeList[8]);
            SetCodeImage(Lbl_CurrentCode10, pCodeList[9]);
        }

        private void SetCodeImage(Label pLabel, string pCode)
        {
            // Codes "1" to "10" map to indexes 0 to 9, as in PK10CodeLine.
            int i = Convert.ToInt32(pCode) - 1;
            pLabel.Image = CodeImageList[i];
        }
    }
}
