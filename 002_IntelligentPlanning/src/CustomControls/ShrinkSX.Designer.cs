namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkSX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl_Main = new System.Windows.Forms.Panel();
            this.Pnl_Num = new System.Windows.Forms.Panel();
            this.Grp_NumList = new System.Windows.Forms.GroupBox();
            this.Txt_Number = new System.Windows.Forms.RichTextBox();
            this.Pnl_ReturnBottom = new System.Windows.Forms.Panel();
            this.Ckb_Copy = new System.Windows.Forms.CheckBox();
            this.Ckb_Shrink = new System.Windows.Forms.CheckBox();
            this.Ckb_Reset = new System.Windows.Forms.CheckBox();
            this.Pnl_Shrink = new System.Windows.Forms.Panel();
            this.Sk_DWExclude = new IntelligentPlanning.CustomControls.Shrink16();
            this.Pnl_ShrinkMain = new System.Windows.Forms.Panel();
            this.Pnl_Shrink2 = new System.Windows.Forms.Panel();
            this.Sk_ZHExclude = new IntelligentPlanning.CustomControls.Shrink14();
            this.Sk_JOExclude = new IntelligentPlanning.CustomControls.Shrink13();
            this.Sk_DXExclude = new IntelligentPlanning.CustomControls.Shrink12();
            this.Sk_AndEndExclude = new IntelligentPlanning.CustomControls.Shrink8();
            this.Sk_OutExclude = new IntelligentPlanning.CustomControls.Shrink7();
            this.Pnl_Shrink1 = new System.Windows.Forms.Panel();
            this.Sk_L012Exclude = new IntelligentPlanning.CustomControls.Shrink15();
            this.Sk_AndExclude = new IntelligentPlanning.CustomControls.Shrink10();
            this.Sk_DM = new IntelligentPlanning.CustomControls.Shrink1();
            this.Pnl_Main.SuspendLayout();
            this.Pnl_Num.SuspendLayout();
            this.Grp_NumList.SuspendLayout();
            this.Pnl_ReturnBottom.SuspendLayout();
            this.Pnl_Shrink.SuspendLayout();
            this.Pnl_ShrinkMain.SuspendLayout();
            this.Pnl_Shrink2.SuspendLayout();
            this.Pnl_Shrink1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.Controls.Add(this.Pnl_Num);
            this.Pnl_Main.Controls.Add(this.Pnl_Shrink);
            this.Pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new System.Drawing.Size(1000, 536);
            this.Pnl_Main.TabIndex = 0;
            // 
            // Pnl_Num
            // 
            this.Pnl_Num.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_Num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Num.Controls.Add(this.Grp_NumList);
            this.Pnl_Num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Num.Location = new System.Drawing.Point(535, 0);
            this.Pnl_Num.Name = "Pnl_Num";
            this.Pnl_Num.Size = new System.Drawing.Size(465, 536);
            this.Pnl_Num.TabIndex = 1;
            // 
            // Grp_NumList
            // 
            this.Grp_NumList.Controls.Add(this.Txt_Number);
            this.Grp_NumList.Controls.Add(this.Pnl_ReturnBottom);
            this.Grp_NumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_NumList.Location = new System.Drawing.Point(0, 0);
            this.Grp_NumList.Name = "Grp_NumList";
            this.Grp_NumList.Size = new System.Drawing.Size(463, 534);
            this.Grp_NumList.TabIndex = 67;
            this.Grp_NumList.TabStop = false;
            this.Grp_NumList.Text = "我的号码";
            // 
            // Txt_Number
            // 
            this.Txt_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_Number.Location = new System.Drawing.Point(3, 19);
            this.Txt_Number.Name = "Txt_Number";
            this.Txt_Number.Size = new System.Drawing.Size(457, 477);
            this.Txt_Number.TabIndex = 121;
            // 
            // Pnl_ReturnBottom
            // 
            this.Pnl_ReturnBottom.Controls.Add(this.Ckb_Copy);
            this.Pnl_ReturnBottom.Controls.Add(this.Ckb_Shrink);
            this.Pnl_ReturnBottom.Controls.Add(this.Ckb_Reset);
            this.Pnl_ReturnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_ReturnBottom.Location = new System.Drawing.Point(3, 496);
            this.Pnl_ReturnBottom.Name = "Pnl_ReturnBottom";
            this.Pnl_ReturnBottom.Size = new System.Drawing.Size(457, 35);
            this.Pnl_ReturnBottom.TabIndex = 120;
            // 
            // Ckb_Copy
            // 
            this.Ckb_Copy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Ckb_Copy.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Copy.AutoCheck = false;
            this.Ckb_Copy.FlatAppearance.BorderSize = 0;
            this.Ckb_Copy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_Copy.Image = global::IntelligentPlanning.Properties.Resources.Copy;
            this.Ckb_Copy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Copy.Location = new System.Drawing.Point(282, 5);
            this.Ckb_Copy.Name = "Ckb_Copy";
            this.Ckb_Copy.Size = new System.Drawing.Size(80, 25);
            this.Ckb_Copy.TabIndex = 171;
            this.Ckb_Copy.Text = "复制号码";
            this.Ckb_Copy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Copy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Copy.UseVisualStyleBackColor = true;
            this.Ckb_Copy.Click += new System.EventHandler(this.Ckb_Copy_Click);
            // 
            // Ckb_Shrink
            // 
            this.Ckb_Shrink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Ckb_Shrink.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Shrink.AutoCheck = false;
            this.Ckb_Shrink.FlatAppearance.BorderSize = 0;
            this.Ckb_Shrink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_Shrink.Image = global::IntelligentPlanning.Properties.Resources.Filter;
            this.Ckb_Shrink.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Shrink.Location = new System.Drawing.Point(196, 5);
            this.Ckb_Shrink.Name = "Ckb_Shrink";
            this.Ckb_Shrink.Size = new System.Drawing.Size(80, 25);
            this.Ckb_Shrink.TabIndex = 169;
            this.Ckb_Shrink.Text = "生成号码";
            this.Ckb_Shrink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Shrink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Ckb_Shrink.UseVisualStyleBackColor = true;
            this.Ckb_Shrink.Click += new System.EventHandler(this.Ckb_Shrink_Click);
            // 
            // Ckb_Reset
            // 
            this.Ckb_Reset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Ckb_Reset.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Reset.AutoCheck = false;
            this.Ckb_Reset.FlatAppearance.BorderSize = 0;
            this.Ckb_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_Reset.Image = global::IntelligentPlanning.Properties.Resources.Reset;
            this.Ckb_Reset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Ckb_Reset.Location = new System.Drawing.Point(368, 5);
            this.Ckb_Reset.Name = "Ckb_Reset";
            this.Ckb_Reset.Size = new System.Drawing.Size(80, 25);
            this.Ckb_Reset.TabIndex = 170;
            this.Ckb_Reset.Text = "重置条件";
            this.Ckb_Reset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ckb_Reset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Ckb_Reset.UseVisualStyleBackColor = true;
            this.Ckb_Reset.Click += new System.EventHandler(this.Ckb_Reset_Click);
            // 
            // Pnl_Shrink
            // 
            this.Pnl_Shrink.AutoScroll = true;
            this.Pnl_Shrink.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_Shrink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Shrink.Controls.Add(this.Sk_DWExclude);
            this.Pnl_Shrink.Controls.Add(this.Pnl_ShrinkMain);
            this.Pnl_Shrink.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Shrink.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Shrink.Name = "Pnl_Shrink";
            this.Pnl_Shrink.Size = new System.Drawing.Size(535, 536);
            this.Pnl_Shrink.TabIndex = 2;
            this.Pnl_Shrink.Resize += new System.EventHandler(this.Pnl_Shrink_Resize);
            // 
            // Sk_DWExclude
            // 
            this.Sk_DWExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_DWExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_DWExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_DWExclude.Location = new System.Drawing.Point(0, 470);
            this.Sk_DWExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_DWExclude.Name = "Sk_DWExclude";
            this.Sk_DWExclude.Size = new System.Drawing.Size(516, 105);
            this.Sk_DWExclude.TabIndex = 5;
            // 
            // Pnl_ShrinkMain
            // 
            this.Pnl_ShrinkMain.Controls.Add(this.Pnl_Shrink2);
            this.Pnl_ShrinkMain.Controls.Add(this.Pnl_Shrink1);
            this.Pnl_ShrinkMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_ShrinkMain.Location = new System.Drawing.Point(0, 0);
            this.Pnl_ShrinkMain.Name = "Pnl_ShrinkMain";
            this.Pnl_ShrinkMain.Size = new System.Drawing.Size(516, 470);
            this.Pnl_ShrinkMain.TabIndex = 4;
            // 
            // Pnl_Shrink2
            // 
            this.Pnl_Shrink2.Controls.Add(this.Sk_ZHExclude);
            this.Pnl_Shrink2.Controls.Add(this.Sk_JOExclude);
            this.Pnl_Shrink2.Controls.Add(this.Sk_DXExclude);
            this.Pnl_Shrink2.Controls.Add(this.Sk_AndEndExclude);
            this.Pnl_Shrink2.Controls.Add(this.Sk_OutExclude);
            this.Pnl_Shrink2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Shrink2.Location = new System.Drawing.Point(239, 0);
            this.Pnl_Shrink2.Name = "Pnl_Shrink2";
            this.Pnl_Shrink2.Size = new System.Drawing.Size(275, 470);
            this.Pnl_Shrink2.TabIndex = 1;
            // 
            // Sk_ZHExclude
            // 
            this.Sk_ZHExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_ZHExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_ZHExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_ZHExclude.Location = new System.Drawing.Point(0, 362);
            this.Sk_ZHExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_ZHExclude.Name = "Sk_ZHExclude";
            this.Sk_ZHExclude.Size = new System.Drawing.Size(275, 105);
            this.Sk_ZHExclude.TabIndex = 7;
            // 
            // Sk_JOExclude
            // 
            this.Sk_JOExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_JOExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_JOExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_JOExclude.Location = new System.Drawing.Point(0, 257);
            this.Sk_JOExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_JOExclude.Name = "Sk_JOExclude";
            this.Sk_JOExclude.Size = new System.Drawing.Size(275, 105);
            this.Sk_JOExclude.TabIndex = 6;
            // 
            // Sk_DXExclude
            // 
            this.Sk_DXExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_DXExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_DXExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_DXExclude.Location = new System.Drawing.Point(0, 152);
            this.Sk_DXExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_DXExclude.Name = "Sk_DXExclude";
            this.Sk_DXExclude.Size = new System.Drawing.Size(275, 105);
            this.Sk_DXExclude.TabIndex = 5;
            // 
            // Sk_AndEndExclude
            // 
            this.Sk_AndEndExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_AndEndExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_AndEndExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_AndEndExclude.Location = new System.Drawing.Point(0, 76);
            this.Sk_AndEndExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_AndEndExclude.Name = "Sk_AndEndExclude";
            this.Sk_AndEndExclude.Size = new System.Drawing.Size(275, 76);
            this.Sk_AndEndExclude.TabIndex = 4;
            // 
            // Sk_OutExclude
            // 
            this.Sk_OutExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_OutExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_OutExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_OutExclude.Location = new System.Drawing.Point(0, 0);
            this.Sk_OutExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_OutExclude.Name = "Sk_OutExclude";
            this.Sk_OutExclude.Size = new System.Drawing.Size(275, 76);
            this.Sk_OutExclude.TabIndex = 3;
            // 
            // Pnl_Shrink1
            // 
            this.Pnl_Shrink1.Controls.Add(this.Sk_L012Exclude);
            this.Pnl_Shrink1.Controls.Add(this.Sk_AndExclude);
            this.Pnl_Shrink1.Controls.Add(this.Sk_DM);
            this.Pnl_Shrink1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Shrink1.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Shrink1.Name = "Pnl_Shrink1";
            this.Pnl_Shrink1.Size = new System.Drawing.Size(239, 470);
            this.Pnl_Shrink1.TabIndex = 0;
            // 
            // Sk_L012Exclude
            // 
            this.Sk_L012Exclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_L012Exclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_L012Exclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_L012Exclude.Location = new System.Drawing.Point(0, 290);
            this.Sk_L012Exclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_L012Exclude.Name = "Sk_L012Exclude";
            this.Sk_L012Exclude.Size = new System.Drawing.Size(239, 177);
            this.Sk_L012Exclude.TabIndex = 7;
            // 
            // Sk_AndExclude
            // 
            this.Sk_AndExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_AndExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_AndExclude.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_AndExclude.Location = new System.Drawing.Point(0, 105);
            this.Sk_AndExclude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_AndExclude.Name = "Sk_AndExclude";
            this.Sk_AndExclude.Size = new System.Drawing.Size(239, 185);
            this.Sk_AndExclude.TabIndex = 5;
            // 
            // Sk_DM
            // 
            this.Sk_DM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sk_DM.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sk_DM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Sk_DM.Location = new System.Drawing.Point(0, 0);
            this.Sk_DM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Sk_DM.Name = "Sk_DM";
            this.Sk_DM.Size = new System.Drawing.Size(239, 105);
            this.Sk_DM.TabIndex = 0;
            // 
            // ShrinkSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pnl_Main);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ShrinkSX";
            this.Size = new System.Drawing.Size(1000, 536);
            this.Load += new System.EventHandler(this.ShrinkSX_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Pnl_Num.ResumeLayout(false);
            this.Grp_NumList.ResumeLayout(false);
            this.Pnl_ReturnBottom.ResumeLayout(false);
            this.Pnl_Shrink.ResumeLayout(false);
            this.Pnl_ShrinkMain.ResumeLayout(false);
            this.Pnl_Shrink2.ResumeLayout(false);
            this.Pnl_Shrink1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_Main;
        private System.Windows.Forms.Panel Pnl_Shrink;
        private System.Windows.Forms.Panel Pnl_Num;
        private System.Windows.Forms.GroupBox Grp_NumList;
        private System.Windows.Forms.Panel Pnl_ReturnBottom;
        private System.Windows.Forms.RichTextBox Txt_Number;

        private System.Windows.Forms.Panel Pnl_Shrink1;
        private Shrink1 Sk_DM;

        private System.Windows.Forms.Panel Pnl_Shrink2;
        private Shrink7 Sk_OutExclude;
        private System.Windows.Forms.Panel Pnl_ShrinkMain;
        private Shrink10 Sk_AndExclude;
        private Shrink12 Sk_DXExclude;
        private Shrink8 Sk_AndEndExclude;
        private Shrink14 Sk_ZHExclude;
        private Shrink13 Sk_JOExclude;
        private Shrink15 Sk_L012Exclude;
        private Shrink16 Sk_DWExclude;
        private System.Windows.Forms.CheckBox Ckb_Copy;
        private System.Windows.Forms.CheckBox Ckb_Shrink;
        private System.Windows.Forms.CheckBox Ckb_Reset;
    }
}
