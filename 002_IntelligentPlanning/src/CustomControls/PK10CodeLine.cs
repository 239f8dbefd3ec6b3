/*
 * Shows ten code values as images: the constructor builds the ten designer labels and a list of
 * ten bitmaps, then LoadOpenData passes each of the first ten strings to SetCodeImage for the
 * matching label, left to right.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    public partial class PK10CodeLine : UserControl
    {
        /// <summary>
        /// Index 0 holds the image for code 1 and index 9 the image for code 10.
        /// </summary>
        private List<Bitmap> CodeImageList;

        public PK10CodeLine()
        {
            InitializeComponent();

            CodeImageList = new List<Bitmap>()
            {
                Properties.Resources.PK101,
                Properties.Resources.PK102,
                Properties.Resources.PK103,
                Properties.Resources.PK104,
                Properties.Resources.PK105,
                Properties.Resources.PK106,
                Properties.Resources.PK107,
                Properties.Resources.PK108,
                Properties.Resources.PK109,
                Properties.Resources.PK1010
            };
        }

        /// <summary>
        /// The list needs at least ten entries, or indexing throws; entries past the tenth are
        /// ignored.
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
            // Codes are 1-based, so "07" gives index 6; a number outside 1–10 makes the list
            // lookup throw.
            int i = Convert.ToInt32(pCode) - 1;
            pLabel.Image = CodeImageList[i];
        }
    }
}
