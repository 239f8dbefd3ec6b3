/*
 * Sets layout, captions and click handlers for digit checkboxes grouped in two top-docked panels.
 */
namespace IntelligentPlanning.CustomControls
{
    partial class ShrinkFX
    {
        /// <summary>
        /// Only assigns properties, so every control referenced here must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.Ckb_UnSelectDM1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectDM1.Name = "Ckb_UnSelectDM1";
            this.Ckb_UnSelectDM1.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectDM1.TabIndex = 170;
            this.Ckb_UnSelectDM1.Text = "清";
            this.Ckb_UnSelectDM1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectDM1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectDM1.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectDM1.Click += new System.EventHandler(this.Ckb_UnSelectDM1_Click);
            // 
            // Ckb_DMC14
            // 
            this.Ckb_DMC14.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DMC14.FlatAppearance.BorderSize = 0;
            this.Ckb_DMC14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DMC14.Location = new System.Drawing.Point(452, 28);
            this.Ckb_DMC14.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DMC14.Name = "Ckb_DMC14";
            this.Ckb_DMC14.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DMC14.TabIndex = 164;
            this.Ckb_DMC14.Text = "4";
            this.Ckb_DMC14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DMC14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DMC14.UseVisualStyleBackColor = true;
            // 
            // Ckb_DMC13
            // 
            this.Ckb_DMC13.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DMC13.FlatAppearance.BorderSize = 0;
            this.Ckb_DMC13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DMC13.Location = new System.Drawing.Point(422, 28);
            this.Ckb_DMC13.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DMC13.Name = "Ckb_DMC13";
            this.Ckb_DMC13.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DMC13.TabIndex = 163;
            this.Ckb_DMC13.Text = "3";
            this.Ckb_DMC13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DMC13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DMC13.UseVisualStyleBackColor = true;
            // 
            // Ckb_DMC12
            // 
            this.Ckb_DMC12.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DMC12.FlatAppearance.BorderSize = 0;
            this.Ckb_DMC12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DMC12.Location = new System.Drawing.Point(392, 28);
            this.Ckb_DMC12.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DMC12.Name = "Ckb_DMC12";
            this.Ckb_DMC12.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DMC12.TabIndex = 162;
            this.Ckb_DMC12.Text = "2";
            this.Ckb_DMC12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DMC12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DMC12.UseVisualStyleBackColor = true;
            // 
            // Ckb_DMC11
            // 
            this.Ckb_DMC11.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DMC11.FlatAppearance.BorderSize = 0;
            this.Ckb_DMC11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DMC11.Location = new System.Drawing.Point(362, 28);
            this.Ckb_DMC11.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DMC11.Name = "Ckb_DMC11";
            this.Ckb_DMC11.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DMC11.TabIndex = 161;
            this.Ckb_DMC11.Text = "1";
            this.Ckb_DMC11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DMC11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DMC11.UseVisualStyleBackColor = true;
            // 
            // Ckb_DMC10
            // 
            this.Ckb_DMC10.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DMC10.FlatAppearance.BorderSize = 0;
            this.Ckb_DMC10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DMC10.Location = new System.Drawing.Point(332, 28);
            this.Ckb_DMC10.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DMC10.Name = "Ckb_DMC10";
            this.Ckb_DMC10.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DMC10.TabIndex = 160;
            this.Ckb_DMC10.Text = "0";
            this.Ckb_DMC10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DMC10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DMC10.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM19
            // 
            this.Ckb_DM19.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM19.FlatAppearance.BorderSize = 0;
            this.Ckb_DM19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM19.Location = new System.Drawing.Point(275, 28);
            this.Ckb_DM19.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM19.Name = "Ckb_DM19";
            this.Ckb_DM19.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM19.TabIndex = 159;
            this.Ckb_DM19.Text = "9";
            this.Ckb_DM19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM19.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM18
            // 
            this.Ckb_DM18.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM18.FlatAppearance.BorderSize = 0;
            this.Ckb_DM18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM18.Location = new System.Drawing.Point(245, 28);
            this.Ckb_DM18.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM18.Name = "Ckb_DM18";
            this.Ckb_DM18.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM18.TabIndex = 158;
            this.Ckb_DM18.Text = "8";
            this.Ckb_DM18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM18.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM17
            // 
            this.Ckb_DM17.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM17.FlatAppearance.BorderSize = 0;
            this.Ckb_DM17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM17.Location = new System.Drawing.Point(215, 28);
            this.Ckb_DM17.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM17.Name = "Ckb_DM17";
            this.Ckb_DM17.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM17.TabIndex = 157;
            this.Ckb_DM17.Text = "7";
            this.Ckb_DM17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM17.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM16
            // 
            this.Ckb_DM16.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM16.FlatAppearance.BorderSize = 0;
            this.Ckb_DM16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM16.Location = new System.Drawing.Point(185, 28);
            this.Ckb_DM16.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM16.Name = "Ckb_DM16";
            this.Ckb_DM16.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM16.TabIndex = 156;
            this.Ckb_DM16.Text = "6";
            this.Ckb_DM16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM16.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM15
            // 
            this.Ckb_DM15.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM15.FlatAppearance.BorderSize = 0;
            this.Ckb_DM15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM15.Location = new System.Drawing.Point(155, 28);
            this.Ckb_DM15.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM15.Name = "Ckb_DM15";
            this.Ckb_DM15.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM15.TabIndex = 155;
            this.Ckb_DM15.Text = "5";
            this.Ckb_DM15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM15.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM14
            // 
            this.Ckb_DM14.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM14.FlatAppearance.BorderSize = 0;
            this.Ckb_DM14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM14.Location = new System.Drawing.Point(125, 28);
            this.Ckb_DM14.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM14.Name = "Ckb_DM14";
            this.Ckb_DM14.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM14.TabIndex = 154;
            this.Ckb_DM14.Text = "4";
            this.Ckb_DM14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM14.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM13
            // 
            this.Ckb_DM13.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM13.FlatAppearance.BorderSize = 0;
            this.Ckb_DM13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM13.Location = new System.Drawing.Point(95, 28);
            this.Ckb_DM13.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM13.Name = "Ckb_DM13";
            this.Ckb_DM13.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM13.TabIndex = 153;
            this.Ckb_DM13.Text = "3";
            this.Ckb_DM13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM13.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM12
            // 
            this.Ckb_DM12.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM12.FlatAppearance.BorderSize = 0;
            this.Ckb_DM12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM12.Location = new System.Drawing.Point(65, 28);
            this.Ckb_DM12.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM12.Name = "Ckb_DM12";
            this.Ckb_DM12.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM12.TabIndex = 152;
            this.Ckb_DM12.Text = "2";
            this.Ckb_DM12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM12.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM11
            // 
            this.Ckb_DM11.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM11.FlatAppearance.BorderSize = 0;
            this.Ckb_DM11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM11.Location = new System.Drawing.Point(35, 28);
            this.Ckb_DM11.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM11.Name = "Ckb_DM11";
            this.Ckb_DM11.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM11.TabIndex = 151;
            this.Ckb_DM11.Text = "1";
            this.Ckb_DM11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM11.UseVisualStyleBackColor = true;
            // 
            // Ckb_DM10
            // 
            this.Ckb_DM10.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_DM10.FlatAppearance.BorderSize = 0;
            this.Ckb_DM10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_DM10.Location = new System.Drawing.Point(5, 28);
            this.Ckb_DM10.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DM10.Name = "Ckb_DM10";
            this.Ckb_DM10.Size = new System.Drawing.Size(31, 31);
            this.Ckb_DM10.TabIndex = 150;
            this.Ckb_DM10.Text = "0";
            this.Ckb_DM10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_DM10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_DM10.UseVisualStyleBackColor = true;
            // 
            // Pnl_AODExclude
            // 
            this.Pnl_AODExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_AODExclude.Controls.Add(this.Grp_AODExclude);
            this.Pnl_AODExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_AODExclude.Location = new System.Drawing.Point(0, 200);
            this.Pnl_AODExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_AODExclude.Name = "Pnl_AODExclude";
            this.Pnl_AODExclude.Size = new System.Drawing.Size(560, 166);
            this.Pnl_AODExclude.TabIndex = 167;
            // 
            // Grp_AODExclude
            // 
            this.Grp_AODExclude.Controls.Add(this.Txt_HZ);
            this.Grp_AODExclude.Controls.Add(this.Lbl_HZ);
            this.Grp_AODExclude.Controls.Add(this.Lbl_TM);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM9);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM0);
            this.Grp_AODExclude.Controls.Add(this.Ckb_SelectTM);
            this.Grp_AODExclude.Controls.Add(this.Ckb_UnSelectTM);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM1);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM2);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM3);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM4);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM5);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM6);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM7);
            this.Grp_AODExclude.Controls.Add(this.Ckb_TM8);
            this.Grp_AODExclude.Controls.Add(this.Lbl_Out);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out9);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out0);
            this.Grp_AODExclude.Controls.Add(this.Ckb_SelectOut);
            this.Grp_AODExclude.Controls.Add(this.Ckb_UnSelectOut);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out1);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out2);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out3);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out4);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out5);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out6);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out7);
            this.Grp_AODExclude.Controls.Add(this.Ckb_Out8);
            this.Grp_AODExclude.Controls.Add(this.Lbl_HW);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW9);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW0);
            this.Grp_AODExclude.Controls.Add(this.Ckb_SelectHW);
            this.Grp_AODExclude.Controls.Add(this.Ckb_UnSelectHW);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW1);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW2);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW3);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW4);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW5);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW6);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW7);
            this.Grp_AODExclude.Controls.Add(this.Ckb_HW8);
            this.Grp_AODExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_AODExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_AODExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_AODExclude.Name = "Grp_AODExclude";
            this.Grp_AODExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_AODExclude.Size = new System.Drawing.Size(558, 164);
            this.Grp_AODExclude.TabIndex = 165;
            this.Grp_AODExclude.TabStop = false;
            this.Grp_AODExclude.Text = "其它排除";
            // 
            // Txt_HZ
            // 
            this.Txt_HZ.Location = new System.Drawing.Point(60, 59);
            this.Txt_HZ.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_HZ.Name = "Txt_HZ";
            this.Txt_HZ.Size = new System.Drawing.Size(424, 27);
            this.Txt_HZ.TabIndex = 181;
            // 
            // Lbl_HZ
            // 
            this.Lbl_HZ.AutoSize = true;
            this.Lbl_HZ.Location = new System.Drawing.Point(5, 62);
            this.Lbl_HZ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_HZ.Name = "Lbl_HZ";
            this.Lbl_HZ.Size = new System.Drawing.Size(54, 20);
            this.Lbl_HZ.TabIndex = 180;
            this.Lbl_HZ.Text = "和值：";
            // 
            // Lbl_TM
            // 
            this.Lbl_TM.AutoSize = true;
            this.Lbl_TM.Location = new System.Drawing.Point(5, 132);
            this.Lbl_TM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_TM.Name = "Lbl_TM";
            this.Lbl_TM.Size = new System.Drawing.Size(54, 20);
            this.Lbl_TM.TabIndex = 166;
            this.Lbl_TM.Text = "通码：";
            // 
            // Ckb_TM9
            // 
            this.Ckb_TM9.AutoSize = true;
            this.Ckb_TM9.Location = new System.Drawing.Point(442, 131);
            this.Ckb_TM9.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM9.Name = "Ckb_TM9";
            this.Ckb_TM9.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM9.TabIndex = 165;
            this.Ckb_TM9.Text = "9";
            this.Ckb_TM9.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM0
            // 
            this.Ckb_TM0.AutoSize = true;
            this.Ckb_TM0.Location = new System.Drawing.Point(60, 131);
            this.Ckb_TM0.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM0.Name = "Ckb_TM0";
            this.Ckb_TM0.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM0.TabIndex = 156;
            this.Ckb_TM0.Text = "0";
            this.Ckb_TM0.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectTM
            // 
            this.Ckb_SelectTM.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectTM.AutoCheck = false;
            this.Ckb_SelectTM.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectTM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectTM.Location = new System.Drawing.Point(488, 128);
            this.Ckb_SelectTM.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectTM.Name = "Ckb_SelectTM";
            this.Ckb_SelectTM.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectTM.TabIndex = 154;
            this.Ckb_SelectTM.Text = "全";
            this.Ckb_SelectTM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectTM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectTM.UseVisualStyleBackColor = true;
            this.Ckb_SelectTM.Click += new System.EventHandler(this.Ckb_SelectTM_Click);
            // 
            // Ckb_UnSelectTM
            // 
            this.Ckb_UnSelectTM.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectTM.AutoCheck = false;
            this.Ckb_UnSelectTM.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectTM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectTM.Location = new System.Drawing.Point(520, 128);
            this.Ckb_UnSelectTM.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectTM.Name = "Ckb_UnSelectTM";
            this.Ckb_UnSelectTM.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectTM.TabIndex = 155;
            this.Ckb_UnSelectTM.Text = "清";
            this.Ckb_UnSelectTM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectTM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectTM.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectTM.Click += new System.EventHandler(this.Ckb_UnSelectTM_Click);
            // 
            // Ckb_TM1
            // 
            this.Ckb_TM1.AutoSize = true;
            this.Ckb_TM1.Location = new System.Drawing.Point(102, 131);
            this.Ckb_TM1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM1.Name = "Ckb_TM1";
            this.Ckb_TM1.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM1.TabIndex = 157;
            this.Ckb_TM1.Text = "1";
            this.Ckb_TM1.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM2
            // 
            this.Ckb_TM2.AutoSize = true;
            this.Ckb_TM2.Location = new System.Drawing.Point(145, 131);
            this.Ckb_TM2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM2.Name = "Ckb_TM2";
            this.Ckb_TM2.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM2.TabIndex = 158;
            this.Ckb_TM2.Text = "2";
            this.Ckb_TM2.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM3
            // 
            this.Ckb_TM3.AutoSize = true;
            this.Ckb_TM3.Location = new System.Drawing.Point(188, 131);
            this.Ckb_TM3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM3.Name = "Ckb_TM3";
            this.Ckb_TM3.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM3.TabIndex = 159;
            this.Ckb_TM3.Text = "3";
            this.Ckb_TM3.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM4
            // 
            this.Ckb_TM4.AutoSize = true;
            this.Ckb_TM4.Location = new System.Drawing.Point(230, 131);
            this.Ckb_TM4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM4.Name = "Ckb_TM4";
            this.Ckb_TM4.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM4.TabIndex = 160;
            this.Ckb_TM4.Text = "4";
            this.Ckb_TM4.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM5
            // 
            this.Ckb_TM5.AutoSize = true;
            this.Ckb_TM5.Location = new System.Drawing.Point(272, 131);
            this.Ckb_TM5.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM5.Name = "Ckb_TM5";
            this.Ckb_TM5.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM5.TabIndex = 161;
            this.Ckb_TM5.Text = "5";
            this.Ckb_TM5.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM6
            // 
            this.Ckb_TM6.AutoSize = true;
            this.Ckb_TM6.Location = new System.Drawing.Point(315, 131);
            this.Ckb_TM6.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM6.Name = "Ckb_TM6";
            this.Ckb_TM6.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM6.TabIndex = 162;
            this.Ckb_TM6.Text = "6";
            this.Ckb_TM6.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM7
            // 
            this.Ckb_TM7.AutoSize = true;
            this.Ckb_TM7.Location = new System.Drawing.Point(358, 131);
            this.Ckb_TM7.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM7.Name = "Ckb_TM7";
            this.Ckb_TM7.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM7.TabIndex = 163;
            this.Ckb_TM7.Text = "7";
            this.Ckb_TM7.UseVisualStyleBackColor = true;
            // 
            // Ckb_TM8
            // 
            this.Ckb_TM8.AutoSize = true;
            this.Ckb_TM8.Location = new System.Drawing.Point(400, 131);
            this.Ckb_TM8.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_TM8.Name = "Ckb_TM8";
            this.Ckb_TM8.Size = new System.Drawing.Size(40, 24);
            this.Ckb_TM8.TabIndex = 164;
            this.Ckb_TM8.Text = "8";
            this.Ckb_TM8.UseVisualStyleBackColor = true;
            // 
            // Lbl_Out
            // 
            this.Lbl_Out.AutoSize = true;
            this.Lbl_Out.Location = new System.Drawing.Point(5, 98);
            this.Lbl_Out.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_Out.Name = "Lbl_Out";
            this.Lbl_Out.Size = new System.Drawing.Size(54, 20);
            this.Lbl_Out.TabIndex = 153;
            this.Lbl_Out.Text = "跨度：";
            // 
            // Ckb_Out9
            // 
            this.Ckb_Out9.AutoSize = true;
            this.Ckb_Out9.Location = new System.Drawing.Point(442, 96);
            this.Ckb_Out9.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out9.Name = "Ckb_Out9";
            this.Ckb_Out9.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out9.TabIndex = 152;
            this.Ckb_Out9.Text = "9";
            this.Ckb_Out9.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out0
            // 
            this.Ckb_Out0.AutoSize = true;
            this.Ckb_Out0.Location = new System.Drawing.Point(60, 96);
            this.Ckb_Out0.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out0.Name = "Ckb_Out0";
            this.Ckb_Out0.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out0.TabIndex = 143;
            this.Ckb_Out0.Text = "0";
            this.Ckb_Out0.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectOut
            // 
            this.Ckb_SelectOut.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectOut.AutoCheck = false;
            this.Ckb_SelectOut.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectOut.Location = new System.Drawing.Point(488, 92);
            this.Ckb_SelectOut.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectOut.Name = "Ckb_SelectOut";
            this.Ckb_SelectOut.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectOut.TabIndex = 141;
            this.Ckb_SelectOut.Text = "全";
            this.Ckb_SelectOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectOut.UseVisualStyleBackColor = true;
            this.Ckb_SelectOut.Click += new System.EventHandler(this.Ckb_SelectOut_Click);
            // 
            // Ckb_UnSelectOut
            // 
            this.Ckb_UnSelectOut.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectOut.AutoCheck = false;
            this.Ckb_UnSelectOut.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectOut.Location = new System.Drawing.Point(520, 92);
            this.Ckb_UnSelectOut.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectOut.Name = "Ckb_UnSelectOut";
            this.Ckb_UnSelectOut.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectOut.TabIndex = 142;
            this.Ckb_UnSelectOut.Text = "清";
            this.Ckb_UnSelectOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectOut.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectOut.Click += new System.EventHandler(this.Ckb_UnSelectOut_Click);
            // 
            // Ckb_Out1
            // 
            this.Ckb_Out1.AutoSize = true;
            this.Ckb_Out1.Location = new System.Drawing.Point(102, 96);
            this.Ckb_Out1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out1.Name = "Ckb_Out1";
            this.Ckb_Out1.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out1.TabIndex = 144;
            this.Ckb_Out1.Text = "1";
            this.Ckb_Out1.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out2
            // 
            this.Ckb_Out2.AutoSize = true;
            this.Ckb_Out2.Location = new System.Drawing.Point(145, 96);
            this.Ckb_Out2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out2.Name = "Ckb_Out2";
            this.Ckb_Out2.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out2.TabIndex = 145;
            this.Ckb_Out2.Text = "2";
            this.Ckb_Out2.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out3
            // 
            this.Ckb_Out3.AutoSize = true;
            this.Ckb_Out3.Location = new System.Drawing.Point(188, 96);
            this.Ckb_Out3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out3.Name = "Ckb_Out3";
            this.Ckb_Out3.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out3.TabIndex = 146;
            this.Ckb_Out3.Text = "3";
            this.Ckb_Out3.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out4
            // 
            this.Ckb_Out4.AutoSize = true;
            this.Ckb_Out4.Location = new System.Drawing.Point(230, 96);
            this.Ckb_Out4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out4.Name = "Ckb_Out4";
            this.Ckb_Out4.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out4.TabIndex = 147;
            this.Ckb_Out4.Text = "4";
            this.Ckb_Out4.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out5
            // 
            this.Ckb_Out5.AutoSize = true;
            this.Ckb_Out5.Location = new System.Drawing.Point(272, 96);
            this.Ckb_Out5.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out5.Name = "Ckb_Out5";
            this.Ckb_Out5.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out5.TabIndex = 148;
            this.Ckb_Out5.Text = "5";
            this.Ckb_Out5.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out6
            // 
            this.Ckb_Out6.AutoSize = true;
            this.Ckb_Out6.Location = new System.Drawing.Point(315, 96);
            this.Ckb_Out6.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out6.Name = "Ckb_Out6";
            this.Ckb_Out6.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out6.TabIndex = 149;
            this.Ckb_Out6.Text = "6";
            this.Ckb_Out6.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out7
            // 
            this.Ckb_Out7.AutoSize = true;
            this.Ckb_Out7.Location = new System.Drawing.Point(358, 96);
            this.Ckb_Out7.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out7.Name = "Ckb_Out7";
            this.Ckb_Out7.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out7.TabIndex = 150;
            this.Ckb_Out7.Text = "7";
            this.Ckb_Out7.UseVisualStyleBackColor = true;
            // 
            // Ckb_Out8
            // 
            this.Ckb_Out8.AutoSize = true;
            this.Ckb_Out8.Location = new System.Drawing.Point(400, 96);
            this.Ckb_Out8.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_Out8.Name = "Ckb_Out8";
            this.Ckb_Out8.Size = new System.Drawing.Size(40, 24);
            this.Ckb_Out8.TabIndex = 151;
            this.Ckb_Out8.Text = "8";
            this.Ckb_Out8.UseVisualStyleBackColor = true;
            // 
            // Lbl_HW
            // 
            this.Lbl_HW.AutoSize = true;
            this.Lbl_HW.Location = new System.Drawing.Point(5, 28);
            this.Lbl_HW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_HW.Name = "Lbl_HW";
            this.Lbl_HW.Size = new System.Drawing.Size(54, 20);
            this.Lbl_HW.TabIndex = 140;
            this.Lbl_HW.Text = "和尾：";
            // 
            // Ckb_HW9
            // 
            this.Ckb_HW9.AutoSize = true;
            this.Ckb_HW9.Location = new System.Drawing.Point(442, 26);
            this.Ckb_HW9.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW9.Name = "Ckb_HW9";
            this.Ckb_HW9.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW9.TabIndex = 139;
            this.Ckb_HW9.Text = "9";
            this.Ckb_HW9.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW0
            // 
            this.Ckb_HW0.AutoSize = true;
            this.Ckb_HW0.Location = new System.Drawing.Point(60, 26);
            this.Ckb_HW0.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW0.Name = "Ckb_HW0";
            this.Ckb_HW0.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW0.TabIndex = 130;
            this.Ckb_HW0.Text = "0";
            this.Ckb_HW0.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectHW
            // 
            this.Ckb_SelectHW.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectHW.AutoCheck = false;
            this.Ckb_SelectHW.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectHW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectHW.Location = new System.Drawing.Point(488, 22);
            this.Ckb_SelectHW.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectHW.Name = "Ckb_SelectHW";
            this.Ckb_SelectHW.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectHW.TabIndex = 128;
            this.Ckb_SelectHW.Text = "全";
            this.Ckb_SelectHW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectHW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectHW.UseVisualStyleBackColor = true;
            this.Ckb_SelectHW.Click += new System.EventHandler(this.Ckb_SelectHW_Click);
            // 
            // Ckb_UnSelectHW
            // 
            this.Ckb_UnSelectHW.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectHW.AutoCheck = false;
            this.Ckb_UnSelectHW.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectHW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectHW.Location = new System.Drawing.Point(520, 22);
            this.Ckb_UnSelectHW.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectHW.Name = "Ckb_UnSelectHW";
            this.Ckb_UnSelectHW.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectHW.TabIndex = 129;
            this.Ckb_UnSelectHW.Text = "清";
            this.Ckb_UnSelectHW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectHW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectHW.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectHW.Click += new System.EventHandler(this.Ckb_UnSelectHW_Click);
            // 
            // Ckb_HW1
            // 
            this.Ckb_HW1.AutoSize = true;
            this.Ckb_HW1.Location = new System.Drawing.Point(102, 26);
            this.Ckb_HW1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW1.Name = "Ckb_HW1";
            this.Ckb_HW1.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW1.TabIndex = 131;
            this.Ckb_HW1.Text = "1";
            this.Ckb_HW1.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW2
            // 
            this.Ckb_HW2.AutoSize = true;
            this.Ckb_HW2.Location = new System.Drawing.Point(145, 26);
            this.Ckb_HW2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW2.Name = "Ckb_HW2";
            this.Ckb_HW2.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW2.TabIndex = 132;
            this.Ckb_HW2.Text = "2";
            this.Ckb_HW2.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW3
            // 
            this.Ckb_HW3.AutoSize = true;
            this.Ckb_HW3.Location = new System.Drawing.Point(188, 26);
            this.Ckb_HW3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW3.Name = "Ckb_HW3";
            this.Ckb_HW3.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW3.TabIndex = 133;
            this.Ckb_HW3.Text = "3";
            this.Ckb_HW3.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW4
            // 
            this.Ckb_HW4.AutoSize = true;
            this.Ckb_HW4.Location = new System.Drawing.Point(230, 26);
            this.Ckb_HW4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW4.Name = "Ckb_HW4";
            this.Ckb_HW4.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW4.TabIndex = 134;
            this.Ckb_HW4.Text = "4";
            this.Ckb_HW4.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW5
            // 
            this.Ckb_HW5.AutoSize = true;
            this.Ckb_HW5.Location = new System.Drawing.Point(272, 26);
            this.Ckb_HW5.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW5.Name = "Ckb_HW5";
            this.Ckb_HW5.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW5.TabIndex = 135;
            this.Ckb_HW5.Text = "5";
            this.Ckb_HW5.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW6
            // 
            this.Ckb_HW6.AutoSize = true;
            this.Ckb_HW6.Location = new System.Drawing.Point(315, 26);
            this.Ckb_HW6.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW6.Name = "Ckb_HW6";
            this.Ckb_HW6.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW6.TabIndex = 136;
            this.Ckb_HW6.Text = "6";
            this.Ckb_HW6.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW7
            // 
            this.Ckb_HW7.AutoSize = true;
            this.Ckb_HW7.Location = new System.Drawing.Point(358, 26);
            this.Ckb_HW7.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW7.Name = "Ckb_HW7";
            this.Ckb_HW7.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW7.TabIndex = 137;
            this.Ckb_HW7.Text = "7";
            this.Ckb_HW7.UseVisualStyleBackColor = true;
            // 
            // Ckb_HW8
            // 
            this.Ckb_HW8.AutoSize = true;
            this.Ckb_HW8.Location = new System.Drawing.Point(400, 26);
            this.Ckb_HW8.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_HW8.Name = "Ckb_HW8";
            this.Ckb_HW8.Size = new System.Drawing.Size(40, 24);
            this.Ckb_HW8.TabIndex = 138;
            this.Ckb_HW8.Text = "8";
            this.Ckb_HW8.UseVisualStyleBackColor = true;
            // 
            // Pnl_DWExclude
            // 
            this.Pnl_DWExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_DWExclude.Controls.Add(this.Grp_DWExclude);
            this.Pnl_DWExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_DWExclude.Location = new System.Drawing.Point(0, 0);
            this.Pnl_DWExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_DWExclude.Name = "Pnl_DWExclude";
            this.Pnl_DWExclude.Size = new System.Drawing.Size(560, 200);
            this.Pnl_DWExclude.TabIndex = 166;
            // 
            // Grp_DWExclude
            // 
            this.Grp_DWExclude.Controls.Add(this.Ckb_SelectDWEX);
            this.Grp_DWExclude.Controls.Add(this.Ckb_UnSelectDWEX);
            this.Grp_DWExclude.Controls.Add(this.Nm_DWEXRC2);
            this.Grp_DWExclude.Controls.Add(this.Nm_DWEXRC1);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEXRC);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEXRCHint);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEX4);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX49);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX40);
            this.Grp_DWExclude.Controls.Add(this.Ckb_SelectDWEX4);
            this.Grp_DWExclude.Controls.Add(this.Ckb_UnSelectEX4);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX41);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX42);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX43);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX44);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX45);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX46);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX47);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX48);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEX3);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX39);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX30);
            this.Grp_DWExclude.Controls.Add(this.Ckb_SelectDWEX3);
            this.Grp_DWExclude.Controls.Add(this.Ckb_UnSelectEX3);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX31);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX32);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX33);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX34);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX35);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX36);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX37);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX38);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEX2);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX29);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX20);
            this.Grp_DWExclude.Controls.Add(this.Ckb_SelectDWEX2);
            this.Grp_DWExclude.Controls.Add(this.Ckb_UnSelectEX2);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX21);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX22);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX23);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX24);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX25);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX26);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX27);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX28);
            this.Grp_DWExclude.Controls.Add(this.Lbl_DWEX1);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX19);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX10);
            this.Grp_DWExclude.Controls.Add(this.Ckb_SelectDWEX1);
            this.Grp_DWExclude.Controls.Add(this.Ckb_UnSelectEX1);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX11);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX12);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX13);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX14);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX15);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX16);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX17);
            this.Grp_DWExclude.Controls.Add(this.Ckb_DWEX18);
            this.Grp_DWExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_DWExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_DWExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_DWExclude.Name = "Grp_DWExclude";
            this.Grp_DWExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_DWExclude.Size = new System.Drawing.Size(558, 198);
            this.Grp_DWExclude.TabIndex = 164;
            this.Grp_DWExclude.TabStop = false;
            this.Grp_DWExclude.Text = "定位排除";
            // 
            // Ckb_SelectDWEX
            // 
            this.Ckb_SelectDWEX.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectDWEX.AutoCheck = false;
            this.Ckb_SelectDWEX.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectDWEX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectDWEX.Location = new System.Drawing.Point(230, 161);
            this.Ckb_SelectDWEX.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectDWEX.Name = "Ckb_SelectDWEX";
            this.Ckb_SelectDWEX.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectDWEX.TabIndex = 184;
            this.Ckb_SelectDWEX.Text = "全";
            this.Ckb_SelectDWEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectDWEX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectDWEX.UseVisualStyleBackColor = true;
            this.Ckb_SelectDWEX.Click += new System.EventHandler(this.Ckb_SelectDWEX_Click);
            // 
            // Ckb_UnSelectDWEX
            // 
            this.Ckb_UnSelectDWEX.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectDWEX.AutoCheck = false;
            this.Ckb_UnSelectDWEX.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectDWEX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectDWEX.Location = new System.Drawing.Point(262, 161);
            this.Ckb_UnSelectDWEX.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectDWEX.Name = "Ckb_UnSelectDWEX";
            this.Ckb_UnSelectDWEX.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectDWEX.TabIndex = 185;
            this.Ckb_UnSelectDWEX.Text = "清";
            this.Ckb_UnSelectDWEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectDWEX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectDWEX.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectDWEX.Click += new System.EventHandler(this.Ckb_UnSelectDWEX_Click);
            // 
            // Nm_DWEXRC2
            // 
            this.Nm_DWEXRC2.Location = new System.Drawing.Point(164, 164);
            this.Nm_DWEXRC2.Margin = new System.Windows.Forms.Padding(4);
            this.Nm_DWEXRC2.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.Nm_DWEXRC2.Name = "Nm_DWEXRC2";
            this.Nm_DWEXRC2.Size = new System.Drawing.Size(59, 27);
            this.Nm_DWEXRC2.TabIndex = 183;
            // 
            // Nm_DWEXRC1
            // 
            this.Nm_DWEXRC1.Location = new System.Drawing.Point(68, 164);
            this.Nm_DWEXRC1.Margin = new System.Windows.Forms.Padding(4);
            this.Nm_DWEXRC1.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.Nm_DWEXRC1.Name = "Nm_DWEXRC1";
            this.Nm_DWEXRC1.Size = new System.Drawing.Size(59, 27);
            this.Nm_DWEXRC1.TabIndex = 182;
            // 
            // Lbl_DWEXRC
            // 
            this.Lbl_DWEXRC.AutoSize = true;
            this.Lbl_DWEXRC.Location = new System.Drawing.Point(5, 168);
            this.Lbl_DWEXRC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEXRC.Name = "Lbl_DWEXRC";
            this.Lbl_DWEXRC.Size = new System.Drawing.Size(54, 20);
            this.Lbl_DWEXRC.TabIndex = 181;
            this.Lbl_DWEXRC.Text = "容错：";
            // 
            // Lbl_DWEXRCHint
            // 
            this.Lbl_DWEXRCHint.AutoSize = true;
            this.Lbl_DWEXRCHint.Location = new System.Drawing.Point(131, 168);
            this.Lbl_DWEXRCHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEXRCHint.Name = "Lbl_DWEXRCHint";
            this.Lbl_DWEXRCHint.Size = new System.Drawing.Size(25, 20);
            this.Lbl_DWEXRCHint.TabIndex = 180;
            this.Lbl_DWEXRCHint.Text = "—";
            // 
            // Lbl_DWEX4
            // 
            this.Lbl_DWEX4.AutoSize = true;
            this.Lbl_DWEX4.Location = new System.Drawing.Point(5, 132);
            this.Lbl_DWEX4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEX4.Name = "Lbl_DWEX4";
            this.Lbl_DWEX4.Size = new System.Drawing.Size(54, 20);
            this.Lbl_DWEX4.TabIndex = 179;
            this.Lbl_DWEX4.Text = "个位：";
            // 
            // Ckb_DWEX49
            // 
            this.Ckb_DWEX49.AutoSize = true;
            this.Ckb_DWEX49.Location = new System.Drawing.Point(442, 131);
            this.Ckb_DWEX49.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX49.Name = "Ckb_DWEX49";
            this.Ckb_DWEX49.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX49.TabIndex = 178;
            this.Ckb_DWEX49.Text = "9";
            this.Ckb_DWEX49.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX40
            // 
            this.Ckb_DWEX40.AutoSize = true;
            this.Ckb_DWEX40.Location = new System.Drawing.Point(60, 131);
            this.Ckb_DWEX40.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX40.Name = "Ckb_DWEX40";
            this.Ckb_DWEX40.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX40.TabIndex = 169;
            this.Ckb_DWEX40.Text = "0";
            this.Ckb_DWEX40.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectDWEX4
            // 
            this.Ckb_SelectDWEX4.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectDWEX4.AutoCheck = false;
            this.Ckb_SelectDWEX4.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectDWEX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectDWEX4.Location = new System.Drawing.Point(488, 128);
            this.Ckb_SelectDWEX4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectDWEX4.Name = "Ckb_SelectDWEX4";
            this.Ckb_SelectDWEX4.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectDWEX4.TabIndex = 167;
            this.Ckb_SelectDWEX4.Text = "全";
            this.Ckb_SelectDWEX4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectDWEX4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectDWEX4.UseVisualStyleBackColor = true;
            this.Ckb_SelectDWEX4.Click += new System.EventHandler(this.Ckb_SelectDWEX4_Click);
            // 
            // Ckb_UnSelectEX4
            // 
            this.Ckb_UnSelectEX4.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectEX4.AutoCheck = false;
            this.Ckb_UnSelectEX4.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectEX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectEX4.Location = new System.Drawing.Point(520, 128);
            this.Ckb_UnSelectEX4.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectEX4.Name = "Ckb_UnSelectEX4";
            this.Ckb_UnSelectEX4.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectEX4.TabIndex = 168;
            this.Ckb_UnSelectEX4.Text = "清";
            this.Ckb_UnSelectEX4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectEX4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectEX4.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectEX4.Click += new System.EventHandler(this.Ckb_UnSelectEX4_Click);
            // 
            // Ckb_DWEX41
            // 
            this.Ckb_DWEX41.AutoSize = true;
            this.Ckb_DWEX41.Location = new System.Drawing.Point(102, 131);
            this.Ckb_DWEX41.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX41.Name = "Ckb_DWEX41";
            this.Ckb_DWEX41.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX41.TabIndex = 170;
            this.Ckb_DWEX41.Text = "1";
            this.Ckb_DWEX41.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX42
            // 
            this.Ckb_DWEX42.AutoSize = true;
            this.Ckb_DWEX42.Location = new System.Drawing.Point(145, 131);
            this.Ckb_DWEX42.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX42.Name = "Ckb_DWEX42";
            this.Ckb_DWEX42.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX42.TabIndex = 171;
            this.Ckb_DWEX42.Text = "2";
            this.Ckb_DWEX42.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX43
            // 
            this.Ckb_DWEX43.AutoSize = true;
            this.Ckb_DWEX43.Location = new System.Drawing.Point(188, 131);
            this.Ckb_DWEX43.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX43.Name = "Ckb_DWEX43";
            this.Ckb_DWEX43.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX43.TabIndex = 172;
            this.Ckb_DWEX43.Text = "3";
            this.Ckb_DWEX43.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX44
            // 
            this.Ckb_DWEX44.AutoSize = true;
            this.Ckb_DWEX44.Location = new System.Drawing.Point(230, 131);
            this.Ckb_DWEX44.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX44.Name = "Ckb_DWEX44";
            this.Ckb_DWEX44.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX44.TabIndex = 173;
            this.Ckb_DWEX44.Text = "4";
            this.Ckb_DWEX44.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX45
            // 
            this.Ckb_DWEX45.AutoSize = true;
            this.Ckb_DWEX45.Location = new System.Drawing.Point(272, 131);
            this.Ckb_DWEX45.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX45.Name = "Ckb_DWEX45";
            this.Ckb_DWEX45.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX45.TabIndex = 174;
            this.Ckb_DWEX45.Text = "5";
            this.Ckb_DWEX45.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX46
            // 
            this.Ckb_DWEX46.AutoSize = true;
            this.Ckb_DWEX46.Location = new System.Drawing.Point(315, 131);
            this.Ckb_DWEX46.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX46.Name = "Ckb_DWEX46";
            this.Ckb_DWEX46.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX46.TabIndex = 175;
            this.Ckb_DWEX46.Text = "6";
            this.Ckb_DWEX46.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX47
            // 
            this.Ckb_DWEX47.AutoSize = true;
            this.Ckb_DWEX47.Location = new System.Drawing.Point(358, 131);
            this.Ckb_DWEX47.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX47.Name = "Ckb_DWEX47";
            this.Ckb_DWEX47.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX47.TabIndex = 176;
            this.Ckb_DWEX47.Text = "7";
            this.Ckb_DWEX47.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX48
            // 
            this.Ckb_DWEX48.AutoSize = true;
            this.Ckb_DWEX48.Location = new System.Drawing.Point(400, 131);
            this.Ckb_DWEX48.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX48.Name = "Ckb_DWEX48";
            this.Ckb_DWEX48.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX48.TabIndex = 177;
            this.Ckb_DWEX48.Text = "8";
            this.Ckb_DWEX48.UseVisualStyleBackColor = true;
            // 
            // Lbl_DWEX3
            // 
            this.Lbl_DWEX3.AutoSize = true;
            this.Lbl_DWEX3.Location = new System.Drawing.Point(5, 98);
            this.Lbl_DWEX3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEX3.Name = "Lbl_DWEX3";
            this.Lbl_DWEX3.Size = new System.Drawing.Size(54, 20);
            this.Lbl_DWEX3.TabIndex = 166;
            this.Lbl_DWEX3.Text = "十位：";
            // 
            // Ckb_DWEX39
            // 
            this.Ckb_DWEX39.AutoSize = true;
            this.Ckb_DWEX39.Location = new System.Drawing.Point(442, 96);
            this.Ckb_DWEX39.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX39.Name = "Ckb_DWEX39";
            this.Ckb_DWEX39.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX39.TabIndex = 165;
            this.Ckb_DWEX39.Text = "9";
            this.Ckb_DWEX39.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX30
            // 
            this.Ckb_DWEX30.AutoSize = true;
            this.Ckb_DWEX30.Location = new System.Drawing.Point(60, 96);
            this.Ckb_DWEX30.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX30.Name = "Ckb_DWEX30";
            this.Ckb_DWEX30.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX30.TabIndex = 156;
            this.Ckb_DWEX30.Text = "0";
            this.Ckb_DWEX30.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectDWEX3
            // 
            this.Ckb_SelectDWEX3.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectDWEX3.AutoCheck = false;
            this.Ckb_SelectDWEX3.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectDWEX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectDWEX3.Location = new System.Drawing.Point(488, 92);
            this.Ckb_SelectDWEX3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectDWEX3.Name = "Ckb_SelectDWEX3";
            this.Ckb_SelectDWEX3.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectDWEX3.TabIndex = 154;
            this.Ckb_SelectDWEX3.Text = "全";
            this.Ckb_SelectDWEX3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectDWEX3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectDWEX3.UseVisualStyleBackColor = true;
            this.Ckb_SelectDWEX3.Click += new System.EventHandler(this.Ckb_SelectDWEX3_Click);
            // 
            // Ckb_UnSelectEX3
            // 
            this.Ckb_UnSelectEX3.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectEX3.AutoCheck = false;
            this.Ckb_UnSelectEX3.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectEX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectEX3.Location = new System.Drawing.Point(520, 92);
            this.Ckb_UnSelectEX3.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectEX3.Name = "Ckb_UnSelectEX3";
            this.Ckb_UnSelectEX3.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectEX3.TabIndex = 155;
            this.Ckb_UnSelectEX3.Text = "清";
            this.Ckb_UnSelectEX3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectEX3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectEX3.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectEX3.Click += new System.EventHandler(this.Ckb_UnSelectEX3_Click);
            // 
            // Ckb_DWEX31
            // 
            this.Ckb_DWEX31.AutoSize = true;
            this.Ckb_DWEX31.Location = new System.Drawing.Point(102, 96);
            this.Ckb_DWEX31.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX31.Name = "Ckb_DWEX31";
            this.Ckb_DWEX31.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX31.TabIndex = 157;
            this.Ckb_DWEX31.Text = "1";
            this.Ckb_DWEX31.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX32
            // 
            this.Ckb_DWEX32.AutoSize = true;
            this.Ckb_DWEX32.Location = new System.Drawing.Point(145, 96);
            this.Ckb_DWEX32.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX32.Name = "Ckb_DWEX32";
            this.Ckb_DWEX32.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX32.TabIndex = 158;
            this.Ckb_DWEX32.Text = "2";
            this.Ckb_DWEX32.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX33
            // 
            this.Ckb_DWEX33.AutoSize = true;
            this.Ckb_DWEX33.Location = new System.Drawing.Point(188, 96);
            this.Ckb_DWEX33.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX33.Name = "Ckb_DWEX33";
            this.Ckb_DWEX33.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX33.TabIndex = 159;
            this.Ckb_DWEX33.Text = "3";
            this.Ckb_DWEX33.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX34
            // 
            this.Ckb_DWEX34.AutoSize = true;
        }
    }
}
