using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// 程序自定义控件>排除及收缩
    /// </summary>
    public partial class ShrinkFX : UserControl
    {
        private void InitializeComponentPart5()
        {
            this.Ckb_DWEX34.Location = new System.Drawing.Point(230, 96);
            this.Ckb_DWEX34.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX34.Name = "Ckb_DWEX34";
            this.Ckb_DWEX34.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX34.TabIndex = 160;
            this.Ckb_DWEX34.Text = "4";
            this.Ckb_DWEX34.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX35
            // 
            this.Ckb_DWEX35.AutoSize = true;
            this.Ckb_DWEX35.Location = new System.Drawing.Point(272, 96);
            this.Ckb_DWEX35.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX35.Name = "Ckb_DWEX35";
            this.Ckb_DWEX35.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX35.TabIndex = 161;
            this.Ckb_DWEX35.Text = "5";
            this.Ckb_DWEX35.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX36
            // 
            this.Ckb_DWEX36.AutoSize = true;
            this.Ckb_DWEX36.Location = new System.Drawing.Point(315, 96);
            this.Ckb_DWEX36.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX36.Name = "Ckb_DWEX36";
            this.Ckb_DWEX36.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX36.TabIndex = 162;
            this.Ckb_DWEX36.Text = "6";
            this.Ckb_DWEX36.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX37
            // 
            this.Ckb_DWEX37.AutoSize = true;
            this.Ckb_DWEX37.Location = new System.Drawing.Point(358, 96);
            this.Ckb_DWEX37.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX37.Name = "Ckb_DWEX37";
            this.Ckb_DWEX37.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX37.TabIndex = 163;
            this.Ckb_DWEX37.Text = "7";
            this.Ckb_DWEX37.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX38
            // 
            this.Ckb_DWEX38.AutoSize = true;
            this.Ckb_DWEX38.Location = new System.Drawing.Point(400, 96);
            this.Ckb_DWEX38.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX38.Name = "Ckb_DWEX38";
            this.Ckb_DWEX38.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX38.TabIndex = 164;
            this.Ckb_DWEX38.Text = "8";
            this.Ckb_DWEX38.UseVisualStyleBackColor = true;
            // 
            // Lbl_DWEX2
            // 
            this.Lbl_DWEX2.AutoSize = true;
            this.Lbl_DWEX2.Location = new System.Drawing.Point(5, 62);
            this.Lbl_DWEX2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEX2.Name = "Lbl_DWEX2";
            this.Lbl_DWEX2.Size = new System.Drawing.Size(54, 20);
            this.Lbl_DWEX2.TabIndex = 153;
            this.Lbl_DWEX2.Text = "百位：";
            // 
            // Ckb_DWEX29
            // 
            this.Ckb_DWEX29.AutoSize = true;
            this.Ckb_DWEX29.Location = new System.Drawing.Point(442, 61);
            this.Ckb_DWEX29.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX29.Name = "Ckb_DWEX29";
            this.Ckb_DWEX29.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX29.TabIndex = 152;
            this.Ckb_DWEX29.Text = "9";
            this.Ckb_DWEX29.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX20
            // 
            this.Ckb_DWEX20.AutoSize = true;
            this.Ckb_DWEX20.Location = new System.Drawing.Point(60, 61);
            this.Ckb_DWEX20.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX20.Name = "Ckb_DWEX20";
            this.Ckb_DWEX20.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX20.TabIndex = 143;
            this.Ckb_DWEX20.Text = "0";
            this.Ckb_DWEX20.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectDWEX2
            // 
            this.Ckb_SelectDWEX2.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectDWEX2.AutoCheck = false;
            this.Ckb_SelectDWEX2.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectDWEX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectDWEX2.Location = new System.Drawing.Point(488, 58);
            this.Ckb_SelectDWEX2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectDWEX2.Name = "Ckb_SelectDWEX2";
            this.Ckb_SelectDWEX2.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectDWEX2.TabIndex = 141;
            this.Ckb_SelectDWEX2.Text = "全";
            this.Ckb_SelectDWEX2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectDWEX2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectDWEX2.UseVisualStyleBackColor = true;
            this.Ckb_SelectDWEX2.Click += new System.EventHandler(this.Ckb_SelectDWEX2_Click);
            // 
            // Ckb_UnSelectEX2
            // 
            this.Ckb_UnSelectEX2.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectEX2.AutoCheck = false;
            this.Ckb_UnSelectEX2.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectEX2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectEX2.Location = new System.Drawing.Point(520, 58);
            this.Ckb_UnSelectEX2.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectEX2.Name = "Ckb_UnSelectEX2";
            this.Ckb_UnSelectEX2.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectEX2.TabIndex = 142;
            this.Ckb_UnSelectEX2.Text = "清";
            this.Ckb_UnSelectEX2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectEX2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectEX2.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectEX2.Click += new System.EventHandler(this.Ckb_UnSelectEX2_Click);
            // 
            // Ckb_DWEX21
            // 
            this.Ckb_DWEX21.AutoSize = true;
            this.Ckb_DWEX21.Location = new System.Drawing.Point(102, 61);
            this.Ckb_DWEX21.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX21.Name = "Ckb_DWEX21";
            this.Ckb_DWEX21.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX21.TabIndex = 144;
            this.Ckb_DWEX21.Text = "1";
            this.Ckb_DWEX21.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX22
            // 
            this.Ckb_DWEX22.AutoSize = true;
            this.Ckb_DWEX22.Location = new System.Drawing.Point(145, 61);
            this.Ckb_DWEX22.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX22.Name = "Ckb_DWEX22";
            this.Ckb_DWEX22.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX22.TabIndex = 145;
            this.Ckb_DWEX22.Text = "2";
            this.Ckb_DWEX22.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX23
            // 
            this.Ckb_DWEX23.AutoSize = true;
            this.Ckb_DWEX23.Location = new System.Drawing.Point(188, 61);
            this.Ckb_DWEX23.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX23.Name = "Ckb_DWEX23";
            this.Ckb_DWEX23.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX23.TabIndex = 146;
            this.Ckb_DWEX23.Text = "3";
            this.Ckb_DWEX23.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX24
            // 
            this.Ckb_DWEX24.AutoSize = true;
            this.Ckb_DWEX24.Location = new System.Drawing.Point(230, 61);
            this.Ckb_DWEX24.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX24.Name = "Ckb_DWEX24";
            this.Ckb_DWEX24.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX24.TabIndex = 147;
            this.Ckb_DWEX24.Text = "4";
            this.Ckb_DWEX24.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX25
            // 
            this.Ckb_DWEX25.AutoSize = true;
            this.Ckb_DWEX25.Location = new System.Drawing.Point(272, 61);
            this.Ckb_DWEX25.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX25.Name = "Ckb_DWEX25";
            this.Ckb_DWEX25.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX25.TabIndex = 148;
            this.Ckb_DWEX25.Text = "5";
            this.Ckb_DWEX25.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX26
            // 
            this.Ckb_DWEX26.AutoSize = true;
            this.Ckb_DWEX26.Location = new System.Drawing.Point(315, 61);
            this.Ckb_DWEX26.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX26.Name = "Ckb_DWEX26";
            this.Ckb_DWEX26.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX26.TabIndex = 149;
            this.Ckb_DWEX26.Text = "6";
            this.Ckb_DWEX26.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX27
            // 
            this.Ckb_DWEX27.AutoSize = true;
            this.Ckb_DWEX27.Location = new System.Drawing.Point(358, 61);
            this.Ckb_DWEX27.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX27.Name = "Ckb_DWEX27";
            this.Ckb_DWEX27.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX27.TabIndex = 150;
            this.Ckb_DWEX27.Text = "7";
            this.Ckb_DWEX27.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX28
            // 
            this.Ckb_DWEX28.AutoSize = true;
            this.Ckb_DWEX28.Location = new System.Drawing.Point(400, 61);
            this.Ckb_DWEX28.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX28.Name = "Ckb_DWEX28";
            this.Ckb_DWEX28.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX28.TabIndex = 151;
            this.Ckb_DWEX28.Text = "8";
            this.Ckb_DWEX28.UseVisualStyleBackColor = true;
            // 
            // Lbl_DWEX1
            // 
            this.Lbl_DWEX1.AutoSize = true;
            this.Lbl_DWEX1.Location = new System.Drawing.Point(5, 28);
            this.Lbl_DWEX1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DWEX1.Name = "Lbl_DWEX1";
            this.Lbl_DWEX1.Size = new System.Drawing.Size(54, 20);
            this.Lbl_DWEX1.TabIndex = 140;
            this.Lbl_DWEX1.Text = "千位：";
            // 
            // Ckb_DWEX19
            // 
            this.Ckb_DWEX19.AutoSize = true;
            this.Ckb_DWEX19.Location = new System.Drawing.Point(442, 26);
            this.Ckb_DWEX19.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX19.Name = "Ckb_DWEX19";
            this.Ckb_DWEX19.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX19.TabIndex = 139;
            this.Ckb_DWEX19.Text = "9";
            this.Ckb_DWEX19.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX10
            // 
            this.Ckb_DWEX10.AutoSize = true;
            this.Ckb_DWEX10.Location = new System.Drawing.Point(60, 26);
            this.Ckb_DWEX10.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX10.Name = "Ckb_DWEX10";
            this.Ckb_DWEX10.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX10.TabIndex = 130;
            this.Ckb_DWEX10.Text = "0";
            this.Ckb_DWEX10.UseVisualStyleBackColor = true;
            // 
            // Ckb_SelectDWEX1
            // 
            this.Ckb_SelectDWEX1.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_SelectDWEX1.AutoCheck = false;
            this.Ckb_SelectDWEX1.FlatAppearance.BorderSize = 0;
            this.Ckb_SelectDWEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_SelectDWEX1.Location = new System.Drawing.Point(488, 22);
            this.Ckb_SelectDWEX1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_SelectDWEX1.Name = "Ckb_SelectDWEX1";
            this.Ckb_SelectDWEX1.Size = new System.Drawing.Size(31, 31);
            this.Ckb_SelectDWEX1.TabIndex = 128;
            this.Ckb_SelectDWEX1.Text = "全";
            this.Ckb_SelectDWEX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_SelectDWEX1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_SelectDWEX1.UseVisualStyleBackColor = true;
            this.Ckb_SelectDWEX1.Click += new System.EventHandler(this.Ckb_SelectDWEX1_Click);
            // 
            // Ckb_UnSelectEX1
            // 
            this.Ckb_UnSelectEX1.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelectEX1.AutoCheck = false;
            this.Ckb_UnSelectEX1.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelectEX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelectEX1.Location = new System.Drawing.Point(520, 22);
            this.Ckb_UnSelectEX1.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_UnSelectEX1.Name = "Ckb_UnSelectEX1";
            this.Ckb_UnSelectEX1.Size = new System.Drawing.Size(31, 31);
            this.Ckb_UnSelectEX1.TabIndex = 129;
            this.Ckb_UnSelectEX1.Text = "清";
            this.Ckb_UnSelectEX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelectEX1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelectEX1.UseVisualStyleBackColor = true;
            this.Ckb_UnSelectEX1.Click += new System.EventHandler(this.Ckb_UnSelectEX1_Click);
            // 
            // Ckb_DWEX11
            // 
            this.Ckb_DWEX11.AutoSize = true;
            this.Ckb_DWEX11.Location = new System.Drawing.Point(102, 26);
            this.Ckb_DWEX11.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX11.Name = "Ckb_DWEX11";
            this.Ckb_DWEX11.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX11.TabIndex = 131;
            this.Ckb_DWEX11.Text = "1";
            this.Ckb_DWEX11.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX12
            // 
            this.Ckb_DWEX12.AutoSize = true;
            this.Ckb_DWEX12.Location = new System.Drawing.Point(145, 26);
            this.Ckb_DWEX12.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX12.Name = "Ckb_DWEX12";
            this.Ckb_DWEX12.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX12.TabIndex = 132;
            this.Ckb_DWEX12.Text = "2";
            this.Ckb_DWEX12.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX13
            // 
            this.Ckb_DWEX13.AutoSize = true;
            this.Ckb_DWEX13.Location = new System.Drawing.Point(188, 26);
            this.Ckb_DWEX13.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX13.Name = "Ckb_DWEX13";
            this.Ckb_DWEX13.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX13.TabIndex = 133;
            this.Ckb_DWEX13.Text = "3";
            this.Ckb_DWEX13.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX14
            // 
            this.Ckb_DWEX14.AutoSize = true;
            this.Ckb_DWEX14.Location = new System.Drawing.Point(230, 26);
            this.Ckb_DWEX14.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX14.Name = "Ckb_DWEX14";
            this.Ckb_DWEX14.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX14.TabIndex = 134;
            this.Ckb_DWEX14.Text = "4";
            this.Ckb_DWEX14.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX15
            // 
            this.Ckb_DWEX15.AutoSize = true;
            this.Ckb_DWEX15.Location = new System.Drawing.Point(272, 26);
            this.Ckb_DWEX15.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX15.Name = "Ckb_DWEX15";
            this.Ckb_DWEX15.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX15.TabIndex = 135;
            this.Ckb_DWEX15.Text = "5";
            this.Ckb_DWEX15.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX16
            // 
            this.Ckb_DWEX16.AutoSize = true;
            this.Ckb_DWEX16.Location = new System.Drawing.Point(315, 26);
            this.Ckb_DWEX16.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX16.Name = "Ckb_DWEX16";
            this.Ckb_DWEX16.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX16.TabIndex = 136;
            this.Ckb_DWEX16.Text = "6";
            this.Ckb_DWEX16.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX17
            // 
            this.Ckb_DWEX17.AutoSize = true;
            this.Ckb_DWEX17.Location = new System.Drawing.Point(358, 26);
            this.Ckb_DWEX17.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX17.Name = "Ckb_DWEX17";
            this.Ckb_DWEX17.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX17.TabIndex = 137;
            this.Ckb_DWEX17.Text = "7";
            this.Ckb_DWEX17.UseVisualStyleBackColor = true;
            // 
            // Ckb_DWEX18
            // 
            this.Ckb_DWEX18.AutoSize = true;
            this.Ckb_DWEX18.Location = new System.Drawing.Point(400, 26);
            this.Ckb_DWEX18.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DWEX18.Name = "Ckb_DWEX18";
            this.Ckb_DWEX18.Size = new System.Drawing.Size(40, 24);
            this.Ckb_DWEX18.TabIndex = 138;
            this.Ckb_DWEX18.Text = "8";
            this.Ckb_DWEX18.UseVisualStyleBackColor = true;
            // 
            // Tap_GJ
            // 
            this.Tap_GJ.BackColor = System.Drawing.SystemColors.Control;
            this.Tap_GJ.Controls.Add(this.Pnl_GJ5);
            this.Tap_GJ.Controls.Add(this.Pnl_GJ4);
            this.Tap_GJ.Controls.Add(this.Pnl_GJ3);
            this.Tap_GJ.Controls.Add(this.Pnl_GJ2);
            this.Tap_GJ.Controls.Add(this.Pnl_GJ1);
            this.Tap_GJ.Location = new System.Drawing.Point(4, 24);
            this.Tap_GJ.Margin = new System.Windows.Forms.Padding(4);
            this.Tap_GJ.Name = "Tap_GJ";
            this.Tap_GJ.Padding = new System.Windows.Forms.Padding(4);
            this.Tap_GJ.Size = new System.Drawing.Size(1242, 642);
            this.Tap_GJ.TabIndex = 1;
            this.Tap_GJ.Text = "高级参数";
            // 
            // Pnl_GJ5
            // 
            this.Pnl_GJ5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_GJ5.Controls.Add(this.Grp_GJDWExclude);
            this.Pnl_GJ5.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_GJ5.Location = new System.Drawing.Point(988, 4);
            this.Pnl_GJ5.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_GJ5.Name = "Pnl_GJ5";
            this.Pnl_GJ5.Size = new System.Drawing.Size(246, 634);
            this.Pnl_GJ5.TabIndex = 170;
            // 
            // Grp_GJDWExclude
            // 
            this.Grp_GJDWExclude.Controls.Add(this.Txt_GJDWExclude);
            this.Grp_GJDWExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_GJDWExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_GJDWExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJDWExclude.Name = "Grp_GJDWExclude";
            this.Grp_GJDWExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJDWExclude.Size = new System.Drawing.Size(244, 632);
            this.Grp_GJDWExclude.TabIndex = 165;
            this.Grp_GJDWExclude.TabStop = false;
            this.Grp_GJDWExclude.Text = "定位排除";
            // 
            // Txt_GJDWExclude
            // 
            this.Txt_GJDWExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJDWExclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJDWExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJDWExclude.Name = "Txt_GJDWExclude";
            this.Txt_GJDWExclude.Size = new System.Drawing.Size(236, 604);
            this.Txt_GJDWExclude.TabIndex = 123;
            this.Txt_GJDWExclude.Text = "";
            // 
            // Pnl_GJ4
            // 
            this.Pnl_GJ4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_GJ4.Controls.Add(this.Grp_GJSMInclude);
            this.Pnl_GJ4.Controls.Add(this.Grp_GJSMExclude);
            this.Pnl_GJ4.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_GJ4.Location = new System.Drawing.Point(742, 4);
            this.Pnl_GJ4.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_GJ4.Name = "Pnl_GJ4";
            this.Pnl_GJ4.Size = new System.Drawing.Size(246, 634);
            this.Pnl_GJ4.TabIndex = 169;
            // 
            // Grp_GJSMInclude
            // 
            this.Grp_GJSMInclude.Controls.Add(this.Txt_GJSMInclude);
            this.Grp_GJSMInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_GJSMInclude.Location = new System.Drawing.Point(0, 314);
            this.Grp_GJSMInclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJSMInclude.Name = "Grp_GJSMInclude";
            this.Grp_GJSMInclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJSMInclude.Size = new System.Drawing.Size(244, 318);
            this.Grp_GJSMInclude.TabIndex = 166;
            this.Grp_GJSMInclude.TabStop = false;
            this.Grp_GJSMInclude.Text = "三码必出";
            // 
            // Txt_GJSMInclude
            // 
            this.Txt_GJSMInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJSMInclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJSMInclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJSMInclude.Name = "Txt_GJSMInclude";
            this.Txt_GJSMInclude.Size = new System.Drawing.Size(236, 290);
            this.Txt_GJSMInclude.TabIndex = 123;
            this.Txt_GJSMInclude.Text = "";
            // 
            // Grp_GJSMExclude
            // 
            this.Grp_GJSMExclude.Controls.Add(this.Txt_GJSMExclude);
            this.Grp_GJSMExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Grp_GJSMExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_GJSMExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJSMExclude.Name = "Grp_GJSMExclude";
            this.Grp_GJSMExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJSMExclude.Size = new System.Drawing.Size(244, 314);
            this.Grp_GJSMExclude.TabIndex = 165;
            this.Grp_GJSMExclude.TabStop = false;
            this.Grp_GJSMExclude.Text = "三码排除";
            // 
            // Txt_GJSMExclude
            // 
            this.Txt_GJSMExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJSMExclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJSMExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJSMExclude.Name = "Txt_GJSMExclude";
            this.Txt_GJSMExclude.Size = new System.Drawing.Size(236, 286);
            this.Txt_GJSMExclude.TabIndex = 123;
            this.Txt_GJSMExclude.Text = "";
            // 
            // Pnl_GJ3
            // 
            this.Pnl_GJ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_GJ3.Controls.Add(this.Grp_GJEMInclude);
            this.Pnl_GJ3.Controls.Add(this.Grp_GJEMExclude);
            this.Pnl_GJ3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_GJ3.Location = new System.Drawing.Point(496, 4);
            this.Pnl_GJ3.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_GJ3.Name = "Pnl_GJ3";
            this.Pnl_GJ3.Size = new System.Drawing.Size(246, 634);
            this.Pnl_GJ3.TabIndex = 168;
            // 
            // Grp_GJEMInclude
            // 
            this.Grp_GJEMInclude.Controls.Add(this.Txt_GJEMInclude);
            this.Grp_GJEMInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_GJEMInclude.Location = new System.Drawing.Point(0, 314);
            this.Grp_GJEMInclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJEMInclude.Name = "Grp_GJEMInclude";
            this.Grp_GJEMInclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJEMInclude.Size = new System.Drawing.Size(244, 318);
            this.Grp_GJEMInclude.TabIndex = 166;
            this.Grp_GJEMInclude.TabStop = false;
            this.Grp_GJEMInclude.Text = "两码必出";
            // 
            // Txt_GJEMInclude
            // 
            this.Txt_GJEMInclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJEMInclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJEMInclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJEMInclude.Name = "Txt_GJEMInclude";
            this.Txt_GJEMInclude.Size = new System.Drawing.Size(236, 290);
            this.Txt_GJEMInclude.TabIndex = 123;
            this.Txt_GJEMInclude.Text = "";
            // 
            // Grp_GJEMExclude
            // 
            this.Grp_GJEMExclude.Controls.Add(this.Txt_GJEMExclude);
            this.Grp_GJEMExclude.Dock = System.Windows.Forms.DockStyle.Top;
            this.Grp_GJEMExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_GJEMExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJEMExclude.Name = "Grp_GJEMExclude";
            this.Grp_GJEMExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJEMExclude.Size = new System.Drawing.Size(244, 314);
            this.Grp_GJEMExclude.TabIndex = 165;
            this.Grp_GJEMExclude.TabStop = false;
            this.Grp_GJEMExclude.Text = "两码排除";
            // 
            // Txt_GJEMExclude
            // 
            this.Txt_GJEMExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJEMExclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJEMExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJEMExclude.Name = "Txt_GJEMExclude";
            this.Txt_GJEMExclude.Size = new System.Drawing.Size(236, 286);
            this.Txt_GJEMExclude.TabIndex = 123;
            this.Txt_GJEMExclude.Text = "";
            // 
            // Pnl_GJ2
            // 
            this.Pnl_GJ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_GJ2.Controls.Add(this.Grp_GJFSExclude);
            this.Pnl_GJ2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_GJ2.Location = new System.Drawing.Point(250, 4);
            this.Pnl_GJ2.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_GJ2.Name = "Pnl_GJ2";
            this.Pnl_GJ2.Size = new System.Drawing.Size(246, 634);
            this.Pnl_GJ2.TabIndex = 167;
            // 
            // Grp_GJFSExclude
            // 
            this.Grp_GJFSExclude.Controls.Add(this.Txt_GJFSExclude);
            this.Grp_GJFSExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_GJFSExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_GJFSExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJFSExclude.Name = "Grp_GJFSExclude";
            this.Grp_GJFSExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJFSExclude.Size = new System.Drawing.Size(244, 632);
            this.Grp_GJFSExclude.TabIndex = 165;
            this.Grp_GJFSExclude.TabStop = false;
            this.Grp_GJFSExclude.Text = "复式排除";
            // 
            // Txt_GJFSExclude
            // 
            this.Txt_GJFSExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJFSExclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJFSExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJFSExclude.Name = "Txt_GJFSExclude";
            this.Txt_GJFSExclude.Size = new System.Drawing.Size(236, 604);
            this.Txt_GJFSExclude.TabIndex = 123;
            this.Txt_GJFSExclude.Text = "";
            // 
            // Pnl_GJ1
            // 
            this.Pnl_GJ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_GJ1.Controls.Add(this.Grp_GJZXExclude);
            this.Pnl_GJ1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_GJ1.Location = new System.Drawing.Point(4, 4);
            this.Pnl_GJ1.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_GJ1.Name = "Pnl_GJ1";
            this.Pnl_GJ1.Size = new System.Drawing.Size(246, 634);
            this.Pnl_GJ1.TabIndex = 166;
            // 
            // Grp_GJZXExclude
            // 
            this.Grp_GJZXExclude.Controls.Add(this.Txt_GJZXExclude);
            this.Grp_GJZXExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_GJZXExclude.Location = new System.Drawing.Point(0, 0);
            this.Grp_GJZXExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_GJZXExclude.Name = "Grp_GJZXExclude";
            this.Grp_GJZXExclude.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_GJZXExclude.Size = new System.Drawing.Size(244, 632);
            this.Grp_GJZXExclude.TabIndex = 165;
            this.Grp_GJZXExclude.TabStop = false;
            this.Grp_GJZXExclude.Text = "直选号码排除";
            // 
            // Txt_GJZXExclude
            // 
            this.Txt_GJZXExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_GJZXExclude.Location = new System.Drawing.Point(4, 24);
            this.Txt_GJZXExclude.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_GJZXExclude.Name = "Txt_GJZXExclude";
            this.Txt_GJZXExclude.Size = new System.Drawing.Size(236, 604);
            this.Txt_GJZXExclude.TabIndex = 122;
            this.Txt_GJZXExclude.Text = "";
            // 
            // Pnl_CG3
            // 
            this.Pnl_CG3.Controls.Add(this.Pnl_NumList);
            this.Pnl_CG3.Controls.Add(this.Pnl_DD);
            this.Pnl_CG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_CG3.Location = new System.Drawing.Point(1250, 0);
            this.Pnl_CG3.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_CG3.Name = "Pnl_CG3";
            this.Pnl_CG3.Size = new System.Drawing.Size(280, 670);
            this.Pnl_CG3.TabIndex = 167;
            // 
            // Pnl_NumList
            // 
            this.Pnl_NumList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_NumList.Controls.Add(this.Grp_NumList);
            this.Pnl_NumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_NumList.Location = new System.Drawing.Point(0, 130);
            this.Pnl_NumList.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_NumList.Name = "Pnl_NumList";
            this.Pnl_NumList.Size = new System.Drawing.Size(280, 540);
            this.Pnl_NumList.TabIndex = 1;
            // 
            // Grp_NumList
            // 
            this.Grp_NumList.Controls.Add(this.Txt_Number);
            this.Grp_NumList.Controls.Add(this.Pnl_ReturnBottom);
            this.Grp_NumList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_NumList.Location = new System.Drawing.Point(0, 0);
            this.Grp_NumList.Margin = new System.Windows.Forms.Padding(4);
            this.Grp_NumList.Name = "Grp_NumList";
            this.Grp_NumList.Padding = new System.Windows.Forms.Padding(4);
            this.Grp_NumList.Size = new System.Drawing.Size(278, 538);
            this.Grp_NumList.TabIndex = 185;
            this.Grp_NumList.TabStop = false;
            this.Grp_NumList.Text = "我的号码";
            // 
            // Txt_Number
            // 
            this.Txt_Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_Number.Location = new System.Drawing.Point(4, 24);
            this.Txt_Number.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_Number.Name = "Txt_Number";
            this.Txt_Number.ReadOnly = true;
            this.Txt_Number.Size = new System.Drawing.Size(270, 329);
            this.Txt_Number.TabIndex = 121;
            this.Txt_Number.Text = "";
            // 
            // Pnl_ReturnBottom
            // 
            this.Pnl_ReturnBottom.Controls.Add(this.Ckb_CodeSearch);
            this.Pnl_ReturnBottom.Controls.Add(this.Txt_CodeSearch);
            this.Pnl_ReturnBottom.Controls.Add(this.Btn_ConvertZX);
            this.Pnl_ReturnBottom.Controls.Add(this.Nm_ShrinkRC2);
            this.Pnl_ReturnBottom.Controls.Add(this.Lbl_CodeSearch);
            this.Pnl_ReturnBottom.Controls.Add(this.Nm_ShrinkRC1);
            this.Pnl_ReturnBottom.Controls.Add(this.Lbl_ShrinkRC);
            this.Pnl_ReturnBottom.Controls.Add(this.Lbl_ShrinkRCHint);
            this.Pnl_ReturnBottom.Controls.Add(this.Btn_Reset);
            this.Pnl_ReturnBottom.Controls.Add(this.Btn_Copy);
            this.Pnl_ReturnBottom.Controls.Add(this.Btn_Shrink);
            this.Pnl_ReturnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_ReturnBottom.Location = new System.Drawing.Point(4, 353);
            this.Pnl_ReturnBottom.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_ReturnBottom.Name = "Pnl_ReturnBottom";
            this.Pnl_ReturnBottom.Size = new System.Drawing.Size(270, 181);
            this.Pnl_ReturnBottom.TabIndex = 120;
            // 
            // Ckb_CodeSearch
            // 
            this.Ckb_CodeSearch.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Ckb_CodeSearch.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_CodeSearch.AutoCheck = false;
            this.Ckb_CodeSearch.FlatAppearance.BorderSize = 0;
            this.Ckb_CodeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_CodeSearch.Image = global::IntelligentPlanning.Properties.Resources.Search;
            this.Ckb_CodeSearch.Location = new System.Drawing.Point(189, 144);
            this.Ckb_CodeSearch.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_CodeSearch.Name = "Ckb_CodeSearch";
            this.Ckb_CodeSearch.Size = new System.Drawing.Size(75, 31);
            this.Ckb_CodeSearch.TabIndex = 189;
            this.Ckb_CodeSearch.Text = "查找";
            this.Ckb_CodeSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_CodeSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_CodeSearch.UseVisualStyleBackColor = true;
            this.Ckb_CodeSearch.Click += new System.EventHandler(this.Ckb_CodeSearch_Click);
            // 
            // Txt_CodeSearch
            // 
            this.Txt_CodeSearch.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Txt_CodeSearch.Location = new System.Drawing.Point(99, 145);
            this.Txt_CodeSearch.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_CodeSearch.Name = "Txt_CodeSearch";
            this.Txt_CodeSearch.Size = new System.Drawing.Size(80, 27);
            this.Txt_CodeSearch.TabIndex = 184;
            this.Txt_CodeSearch.TextChanged += new System.EventHandler(this.Txt_CodeSearch_TextChanged);
            // 
            // Btn_ConvertZX
            // 
            this.Btn_ConvertZX.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Btn_ConvertZX.Location = new System.Drawing.Point(139, 45);
            this.Btn_ConvertZX.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_ConvertZX.Name = "Btn_ConvertZX";
            this.Btn_ConvertZX.Size = new System.Drawing.Size(125, 44);
            this.Btn_ConvertZX.TabIndex = 188;
            this.Btn_ConvertZX.Text = "转为组选";
            this.Btn_ConvertZX.UseVisualStyleBackColor = true;
            this.Btn_ConvertZX.Click += new System.EventHandler(this.Btn_ConvertZX_Click);
            // 
            // Nm_ShrinkRC2
            // 
            this.Nm_ShrinkRC2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Nm_ShrinkRC2.Location = new System.Drawing.Point(206, 8);
            this.Nm_ShrinkRC2.Margin = new System.Windows.Forms.Padding(4);
            this.Nm_ShrinkRC2.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.Nm_ShrinkRC2.Name = "Nm_ShrinkRC2";
            this.Nm_ShrinkRC2.Size = new System.Drawing.Size(59, 27);
            this.Nm_ShrinkRC2.TabIndex = 187;
            // 
            // Lbl_CodeSearch
            // 
            this.Lbl_CodeSearch.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Lbl_CodeSearch.AutoSize = true;
            this.Lbl_CodeSearch.Location = new System.Drawing.Point(10, 149);
            this.Lbl_CodeSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_CodeSearch.Name = "Lbl_CodeSearch";
            this.Lbl_CodeSearch.Size = new System.Drawing.Size(84, 20);
            this.Lbl_CodeSearch.TabIndex = 183;
            this.Lbl_CodeSearch.Text = "中奖查询：";
            // 
            // Nm_ShrinkRC1
            // 
            this.Nm_ShrinkRC1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Nm_ShrinkRC1.Location = new System.Drawing.Point(110, 8);
            this.Nm_ShrinkRC1.Margin = new System.Windows.Forms.Padding(4);
            this.Nm_ShrinkRC1.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.Nm_ShrinkRC1.Name = "Nm_ShrinkRC1";
            this.Nm_ShrinkRC1.Size = new System.Drawing.Size(59, 27);
            this.Nm_ShrinkRC1.TabIndex = 186;
            // 
            // Lbl_ShrinkRC
            // 
            this.Lbl_ShrinkRC.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Lbl_ShrinkRC.AutoSize = true;
            this.Lbl_ShrinkRC.Location = new System.Drawing.Point(8, 11);
            this.Lbl_ShrinkRC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_ShrinkRC.Name = "Lbl_ShrinkRC";
            this.Lbl_ShrinkRC.Size = new System.Drawing.Size(99, 20);
            this.Lbl_ShrinkRC.TabIndex = 185;
            this.Lbl_ShrinkRC.Text = "条件总容错：";
            // 
            // Lbl_ShrinkRCHint
            // 
            this.Lbl_ShrinkRCHint.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Lbl_ShrinkRCHint.AutoSize = true;
            this.Lbl_ShrinkRCHint.Location = new System.Drawing.Point(174, 11);
            this.Lbl_ShrinkRCHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_ShrinkRCHint.Name = "Lbl_ShrinkRCHint";
            this.Lbl_ShrinkRCHint.Size = new System.Drawing.Size(25, 20);
            this.Lbl_ShrinkRCHint.TabIndex = 184;
            this.Lbl_ShrinkRCHint.Text = "—";
            // 
            // Btn_Reset
            // 
            this.Btn_Reset.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Btn_Reset.Location = new System.Drawing.Point(139, 92);
            this.Btn_Reset.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Reset.Name = "Btn_Reset";
            this.Btn_Reset.Size = new System.Drawing.Size(125, 44);
            this.Btn_Reset.TabIndex = 122;
            this.Btn_Reset.Text = "重置条件";
            this.Btn_Reset.UseVisualStyleBackColor = true;
            this.Btn_Reset.Click += new System.EventHandler(this.Btn_Reset_Click);
            // 
            // Btn_Copy
            // 
            this.Btn_Copy.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Btn_Copy.Location = new System.Drawing.Point(9, 92);
            this.Btn_Copy.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Copy.Name = "Btn_Copy";
            this.Btn_Copy.Size = new System.Drawing.Size(125, 44);
            this.Btn_Copy.TabIndex = 121;
            this.Btn_Copy.Text = "复制号码";
            this.Btn_Copy.UseVisualStyleBackColor = true;
            this.Btn_Copy.Click += new System.EventHandler(this.Btn_Copy_Click);
            // 
            // Btn_Shrink
            // 
            this.Btn_Shrink.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Btn_Shrink.Location = new System.Drawing.Point(9, 45);
            this.Btn_Shrink.Margin = new System.Windows.Forms.Padding(4);
            this.Btn_Shrink.Name = "Btn_Shrink";
            this.Btn_Shrink.Size = new System.Drawing.Size(125, 44);
            this.Btn_Shrink.TabIndex = 120;
            this.Btn_Shrink.Text = "生成号码";
            this.Btn_Shrink.UseVisualStyleBackColor = true;
            this.Btn_Shrink.Click += new System.EventHandler(this.Btn_Shrink_Click);
            // 
            // Pnl_DD
            // 
            this.Pnl_DD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_DD.Controls.Add(this.Txt_DD);
            this.Pnl_DD.Controls.Add(this.Lbl_DD);
            this.Pnl_DD.Controls.Add(this.Ckb_DD);
            this.Pnl_DD.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_DD.Location = new System.Drawing.Point(0, 0);
            this.Pnl_DD.Margin = new System.Windows.Forms.Padding(4);
            this.Pnl_DD.Name = "Pnl_DD";
            this.Pnl_DD.Size = new System.Drawing.Size(280, 130);
            this.Pnl_DD.TabIndex = 0;
            // 
            // Txt_DD
            // 
            this.Txt_DD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Txt_DD.Enabled = false;
            this.Txt_DD.Location = new System.Drawing.Point(0, 43);
            this.Txt_DD.Margin = new System.Windows.Forms.Padding(4);
            this.Txt_DD.Name = "Txt_DD";
            this.Txt_DD.Size = new System.Drawing.Size(278, 85);
            this.Txt_DD.TabIndex = 185;
            this.Txt_DD.Text = "";
            this.Txt_DD.TextChanged += new System.EventHandler(this.Txt_DD_TextChanged);
            // 
            // Lbl_DD
            // 
            this.Lbl_DD.AutoSize = true;
            this.Lbl_DD.Location = new System.Drawing.Point(108, 9);
            this.Lbl_DD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lbl_DD.Name = "Lbl_DD";
            this.Lbl_DD.Size = new System.Drawing.Size(37, 20);
            this.Lbl_DD.TabIndex = 184;
            this.Lbl_DD.Text = "0 注";
            // 
            // Ckb_DD
            // 
            this.Ckb_DD.AutoSize = true;
            this.Ckb_DD.Location = new System.Drawing.Point(9, 8);
            this.Ckb_DD.Margin = new System.Windows.Forms.Padding(4);
            this.Ckb_DD.Name = "Ckb_DD";
            this.Ckb_DD.Size = new System.Drawing.Size(91, 24);
            this.Ckb_DD.TabIndex = 135;
            this.Ckb_DD.Text = "使用大底";
            this.Ckb_DD.UseVisualStyleBackColor = true;
            this.Ckb_DD.CheckedChanged += new System.EventHandler(this.Ckb_DD_CheckedChanged);
            // 
            // ShrinkFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pnl_CG3);
            this.Controls.Add(this.Pnl_Main);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ShrinkFX";
            this.Size = new System.Drawing.Size(1530, 670);
            this.Load += new System.EventHandler(this.ShrinkFX_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.Tab_Main.ResumeLayout(false);
            this.Tap_CG.ResumeLayout(false);
            this.Pnl_CG2.ResumeLayout(false);
            this.Pnl_TBExclude.ResumeLayout(false);
            this.Grp_TBExclude.ResumeLayout(false);
            this.Grp_TBExclude.PerformLayout();
            this.Pnl_L012Exclude.ResumeLayout(false);
            this.Grp_L012Exclude.ResumeLayout(false);
            this.Grp_L012Exclude.PerformLayout();
            this.Pnl_DXJQZHExclude.ResumeLayout(false);
            this.Grp_ZHExclude.ResumeLayout(false);
            this.Grp_ZHExclude.PerformLayout();
            this.Grp_JOExclude.ResumeLayout(false);
            this.Grp_JOExclude.PerformLayout();
            this.Grp_DXExclude.ResumeLayout(false);
            this.Grp_DXExclude.PerformLayout();
            this.Pnl_CG1.ResumeLayout(false);
            this.Pnl_TSXTExclude.ResumeLayout(false);
            this.Grp_TSXTExclude.ResumeLayout(false);
            this.Grp_TSXTExclude.PerformLayout();
            this.Pnl_DM.ResumeLayout(false);
            this.Grp_DM.ResumeLayout(false);
            this.Grp_DM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DMEXRC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DMEXRC1)).EndInit();
            this.Pnl_AODExclude.ResumeLayout(false);
            this.Grp_AODExclude.ResumeLayout(false);
            this.Grp_AODExclude.PerformLayout();
            this.Pnl_DWExclude.ResumeLayout(false);
            this.Grp_DWExclude.ResumeLayout(false);
            this.Grp_DWExclude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DWEXRC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DWEXRC1)).EndInit();
            this.Tap_GJ.ResumeLayout(false);
            this.Pnl_GJ5.ResumeLayout(false);
            this.Grp_GJDWExclude.ResumeLayout(false);
            this.Pnl_GJ4.ResumeLayout(false);
            this.Grp_GJSMInclude.ResumeLayout(false);
            this.Grp_GJSMExclude.ResumeLayout(false);
            this.Pnl_GJ3.ResumeLayout(false);
            this.Grp_GJEMInclude.ResumeLayout(false);
            this.Grp_GJEMExclude.ResumeLayout(false);
            this.Pnl_GJ2.ResumeLayout(false);
            this.Grp_GJFSExclude.ResumeLayout(false);
            this.Pnl_GJ1.ResumeLayout(false);
            this.Grp_GJZXExclude.ResumeLayout(false);
            this.Pnl_CG3.ResumeLayout(false);
            this.Pnl_NumList.ResumeLayout(false);
            this.Grp_NumList.ResumeLayout(false);
            this.Pnl_ReturnBottom.ResumeLayout(false);
            this.Pnl_ReturnBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_ShrinkRC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_ShrinkRC1)).EndInit();
            this.Pnl_DD.ResumeLayout(false);
            this.Pnl_DD.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
