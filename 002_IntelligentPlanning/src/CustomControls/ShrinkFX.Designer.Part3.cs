/*
 * Lays out the exclusion checkboxes, digit button grids and tolerance spinners within docked
 * panels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IntelligentPlanning.CustomControls
{
    public partial class ShrinkFX : UserControl
    {
        /// <summary>
        /// Select and clear buttons set AutoCheck false, so clicking never toggles them; only code
        /// changes their state.
        /// </summary>
        private void InitializeComponentPart3()
        {
			Ckb_DXEX2.UseVisualStyleBackColor = true;
			// 
			// Ckb_DXEX3
			// 
			this.Ckb_DXEX3.AutoSize = true;
			this.Ckb_DXEX3.Location = new System.Drawing.Point(120, 50);
			this.Ckb_DXEX3.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DXEX3.Name = "Ckb_DXEX3";
			this.Ckb_DXEX3.Size = new System.Drawing.Size(91, 24);
			this.Ckb_DXEX3.TabIndex = 135;
			this.Ckb_DXEX3.Text = "大大小小";
			this.Ckb_DXEX3.UseVisualStyleBackColor = true;
			// 
			// Pnl_CG1
			// 
			this.Pnl_CG1.Controls.Add(this.Pnl_TSXTExclude);
			this.Pnl_CG1.Controls.Add(this.Pnl_DM);
			this.Pnl_CG1.Controls.Add(this.Pnl_AODExclude);
			this.Pnl_CG1.Controls.Add(this.Pnl_DWExclude);
			this.Pnl_CG1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pnl_CG1.Location = new System.Drawing.Point(4, 4);
			this.Pnl_CG1.Margin = new System.Windows.Forms.Padding(4);
			this.Pnl_CG1.Name = "Pnl_CG1";
			this.Pnl_CG1.Size = new System.Drawing.Size(560, 634);
			this.Pnl_CG1.TabIndex = 165;
			// 
			// Pnl_TSXTExclude
			// 
			this.Pnl_TSXTExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_TSXTExclude.Controls.Add(this.Grp_TSXTExclude);
			this.Pnl_TSXTExclude.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pnl_TSXTExclude.Location = new System.Drawing.Point(0, 566);
			this.Pnl_TSXTExclude.Margin = new System.Windows.Forms.Padding(4);
			this.Pnl_TSXTExclude.Name = "Pnl_TSXTExclude";
			this.Pnl_TSXTExclude.Size = new System.Drawing.Size(560, 64);
			this.Pnl_TSXTExclude.TabIndex = 168;
			// 
			// Grp_TSXTExclude
			// 
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT3);
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT4);
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT5);
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT0);
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT1);
			this.Grp_TSXTExclude.Controls.Add(this.Ckb_TSXT2);
			this.Grp_TSXTExclude.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grp_TSXTExclude.Location = new System.Drawing.Point(0, 0);
			this.Grp_TSXTExclude.Margin = new System.Windows.Forms.Padding(4);
			this.Grp_TSXTExclude.Name = "Grp_TSXTExclude";
			this.Grp_TSXTExclude.Padding = new System.Windows.Forms.Padding(4);
			this.Grp_TSXTExclude.Size = new System.Drawing.Size(558, 62);
			this.Grp_TSXTExclude.TabIndex = 167;
			this.Grp_TSXTExclude.TabStop = false;
			this.Grp_TSXTExclude.Text = "特殊形态排除";
			// 
			// Ckb_TSXT3
			// 
			this.Ckb_TSXT3.AutoSize = true;
			this.Ckb_TSXT3.Location = new System.Drawing.Point(222, 26);
			this.Ckb_TSXT3.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT3.Name = "Ckb_TSXT3";
			this.Ckb_TSXT3.Size = new System.Drawing.Size(61, 24);
			this.Ckb_TSXT3.TabIndex = 133;
			this.Ckb_TSXT3.Text = "凹型";
			this.Ckb_TSXT3.UseVisualStyleBackColor = true;
			// 
			// Ckb_TSXT4
			// 
			this.Ckb_TSXT4.AutoSize = true;
			this.Ckb_TSXT4.Location = new System.Drawing.Point(294, 26);
			this.Ckb_TSXT4.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT4.Name = "Ckb_TSXT4";
			this.Ckb_TSXT4.Size = new System.Drawing.Size(58, 24);
			this.Ckb_TSXT4.TabIndex = 134;
			this.Ckb_TSXT4.Text = "N型";
			this.Ckb_TSXT4.UseVisualStyleBackColor = true;
			// 
			// Ckb_TSXT5
			// 
			this.Ckb_TSXT5.AutoSize = true;
			this.Ckb_TSXT5.Location = new System.Drawing.Point(365, 26);
			this.Ckb_TSXT5.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT5.Name = "Ckb_TSXT5";
			this.Ckb_TSXT5.Size = new System.Drawing.Size(73, 24);
			this.Ckb_TSXT5.TabIndex = 135;
			this.Ckb_TSXT5.Text = "反N型";
			this.Ckb_TSXT5.UseVisualStyleBackColor = true;
			// 
			// Ckb_TSXT0
			// 
			this.Ckb_TSXT0.AutoSize = true;
			this.Ckb_TSXT0.Location = new System.Drawing.Point(9, 26);
			this.Ckb_TSXT0.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT0.Name = "Ckb_TSXT0";
			this.Ckb_TSXT0.Size = new System.Drawing.Size(61, 24);
			this.Ckb_TSXT0.TabIndex = 130;
			this.Ckb_TSXT0.Text = "上山";
			this.Ckb_TSXT0.UseVisualStyleBackColor = true;
			// 
			// Ckb_TSXT1
			// 
			this.Ckb_TSXT1.AutoSize = true;
			this.Ckb_TSXT1.Location = new System.Drawing.Point(80, 26);
			this.Ckb_TSXT1.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT1.Name = "Ckb_TSXT1";
			this.Ckb_TSXT1.Size = new System.Drawing.Size(61, 24);
			this.Ckb_TSXT1.TabIndex = 131;
			this.Ckb_TSXT1.Text = "下山";
			this.Ckb_TSXT1.UseVisualStyleBackColor = true;
			// 
			// Ckb_TSXT2
			// 
			this.Ckb_TSXT2.AutoSize = true;
			this.Ckb_TSXT2.Location = new System.Drawing.Point(151, 26);
			this.Ckb_TSXT2.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_TSXT2.Name = "Ckb_TSXT2";
			this.Ckb_TSXT2.Size = new System.Drawing.Size(61, 24);
			this.Ckb_TSXT2.TabIndex = 132;
			this.Ckb_TSXT2.Text = "凸型";
			this.Ckb_TSXT2.UseVisualStyleBackColor = true;
			// 
			// Pnl_DM
			// 
			this.Pnl_DM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_DM.Controls.Add(this.Grp_DM);
			this.Pnl_DM.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pnl_DM.Location = new System.Drawing.Point(0, 366);
			this.Pnl_DM.Margin = new System.Windows.Forms.Padding(4);
			this.Pnl_DM.Name = "Pnl_DM";
			this.Pnl_DM.Size = new System.Drawing.Size(560, 200);
			this.Pnl_DM.TabIndex = 168;
			// 
			// Grp_DM
			// 
			this.Grp_DM.Controls.Add(this.Ckb_DMJC);
			this.Grp_DM.Controls.Add(this.Nm_DMEXRC2);
			this.Grp_DM.Controls.Add(this.Nm_DMEXRC1);
			this.Grp_DM.Controls.Add(this.Lbl_DMEXRC);
			this.Grp_DM.Controls.Add(this.Lbl_DMEXRCHint);
			this.Grp_DM.Controls.Add(this.Lbl_DMC4);
			this.Grp_DM.Controls.Add(this.Ckb_SelectDM4);
			this.Grp_DM.Controls.Add(this.Ckb_UnSelectDM4);
			this.Grp_DM.Controls.Add(this.Ckb_DMC44);
			this.Grp_DM.Controls.Add(this.Ckb_DMC43);
			this.Grp_DM.Controls.Add(this.Ckb_DMC42);
			this.Grp_DM.Controls.Add(this.Ckb_DMC41);
			this.Grp_DM.Controls.Add(this.Ckb_DMC40);
			this.Grp_DM.Controls.Add(this.Ckb_DM49);
			this.Grp_DM.Controls.Add(this.Ckb_DM48);
			this.Grp_DM.Controls.Add(this.Ckb_DM47);
			this.Grp_DM.Controls.Add(this.Ckb_DM46);
			this.Grp_DM.Controls.Add(this.Ckb_DM45);
			this.Grp_DM.Controls.Add(this.Ckb_DM44);
			this.Grp_DM.Controls.Add(this.Ckb_DM43);
			this.Grp_DM.Controls.Add(this.Ckb_DM42);
			this.Grp_DM.Controls.Add(this.Ckb_DM41);
			this.Grp_DM.Controls.Add(this.Ckb_DM40);
			this.Grp_DM.Controls.Add(this.Lbl_DMC3);
			this.Grp_DM.Controls.Add(this.Ckb_SelectDM3);
			this.Grp_DM.Controls.Add(this.Ckb_UnSelectDM3);
			this.Grp_DM.Controls.Add(this.Ckb_DMC34);
			this.Grp_DM.Controls.Add(this.Ckb_DMC33);
			this.Grp_DM.Controls.Add(this.Ckb_DMC32);
			this.Grp_DM.Controls.Add(this.Ckb_DMC31);
			this.Grp_DM.Controls.Add(this.Ckb_DMC30);
			this.Grp_DM.Controls.Add(this.Ckb_DM39);
			this.Grp_DM.Controls.Add(this.Ckb_DM38);
			this.Grp_DM.Controls.Add(this.Ckb_DM37);
			this.Grp_DM.Controls.Add(this.Ckb_DM36);
			this.Grp_DM.Controls.Add(this.Ckb_DM35);
			this.Grp_DM.Controls.Add(this.Ckb_DM34);
			this.Grp_DM.Controls.Add(this.Ckb_DM33);
			this.Grp_DM.Controls.Add(this.Ckb_DM32);
			this.Grp_DM.Controls.Add(this.Ckb_DM31);
			this.Grp_DM.Controls.Add(this.Ckb_DM30);
			this.Grp_DM.Controls.Add(this.Lbl_DMC2);
			this.Grp_DM.Controls.Add(this.Ckb_SelectDM2);
			this.Grp_DM.Controls.Add(this.Ckb_UnSelectDM2);
			this.Grp_DM.Controls.Add(this.Ckb_DMC24);
			this.Grp_DM.Controls.Add(this.Ckb_DMC23);
			this.Grp_DM.Controls.Add(this.Ckb_DMC22);
			this.Grp_DM.Controls.Add(this.Ckb_DMC21);
			this.Grp_DM.Controls.Add(this.Ckb_DMC20);
			this.Grp_DM.Controls.Add(this.Ckb_DM29);
			this.Grp_DM.Controls.Add(this.Ckb_DM28);
			this.Grp_DM.Controls.Add(this.Ckb_DM27);
			this.Grp_DM.Controls.Add(this.Ckb_DM26);
			this.Grp_DM.Controls.Add(this.Ckb_DM25);
			this.Grp_DM.Controls.Add(this.Ckb_DM24);
			this.Grp_DM.Controls.Add(this.Ckb_DM23);
			this.Grp_DM.Controls.Add(this.Ckb_DM22);
			this.Grp_DM.Controls.Add(this.Ckb_DM21);
			this.Grp_DM.Controls.Add(this.Ckb_DM20);
			this.Grp_DM.Controls.Add(this.Lbl_DMC1);
			this.Grp_DM.Controls.Add(this.Ckb_SelectDM1);
			this.Grp_DM.Controls.Add(this.Ckb_UnSelectDM1);
			this.Grp_DM.Controls.Add(this.Ckb_DMC14);
			this.Grp_DM.Controls.Add(this.Ckb_DMC13);
			this.Grp_DM.Controls.Add(this.Ckb_DMC12);
			this.Grp_DM.Controls.Add(this.Ckb_DMC11);
			this.Grp_DM.Controls.Add(this.Ckb_DMC10);
			this.Grp_DM.Controls.Add(this.Ckb_DM19);
			this.Grp_DM.Controls.Add(this.Ckb_DM18);
			this.Grp_DM.Controls.Add(this.Ckb_DM17);
			this.Grp_DM.Controls.Add(this.Ckb_DM16);
			this.Grp_DM.Controls.Add(this.Ckb_DM15);
			this.Grp_DM.Controls.Add(this.Ckb_DM14);
			this.Grp_DM.Controls.Add(this.Ckb_DM13);
			this.Grp_DM.Controls.Add(this.Ckb_DM12);
			this.Grp_DM.Controls.Add(this.Ckb_DM11);
			this.Grp_DM.Controls.Add(this.Ckb_DM10);
			this.Grp_DM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grp_DM.Location = new System.Drawing.Point(0, 0);
			this.Grp_DM.Margin = new System.Windows.Forms.Padding(4);
			this.Grp_DM.Name = "Grp_DM";
			this.Grp_DM.Padding = new System.Windows.Forms.Padding(4);
			this.Grp_DM.Size = new System.Drawing.Size(558, 198);
			this.Grp_DM.TabIndex = 166;
			this.Grp_DM.TabStop = false;
			this.Grp_DM.Text = "胆码选择";
			// 
			// Ckb_DMJC
			// 
			this.Ckb_DMJC.AutoSize = true;
			this.Ckb_DMJC.Location = new System.Drawing.Point(232, 165);
			this.Ckb_DMJC.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMJC.Name = "Ckb_DMJC";
			this.Ckb_DMJC.Size = new System.Drawing.Size(91, 24);
			this.Ckb_DMJC.TabIndex = 230;
			this.Ckb_DMJC.Text = "胆码计重";
			this.Ckb_DMJC.UseVisualStyleBackColor = true;
			// 
			// Nm_DMEXRC2
			// 
			this.Nm_DMEXRC2.Location = new System.Drawing.Point(164, 162);
			this.Nm_DMEXRC2.Margin = new System.Windows.Forms.Padding(4);
			this.Nm_DMEXRC2.Maximum = new decimal(new int[] {
7,
0,
0,
0});
			this.Nm_DMEXRC2.Name = "Nm_DMEXRC2";
			this.Nm_DMEXRC2.Size = new System.Drawing.Size(59, 27);
			this.Nm_DMEXRC2.TabIndex = 229;
			// 
			// Nm_DMEXRC1
			// 
			this.Nm_DMEXRC1.Location = new System.Drawing.Point(68, 162);
			this.Nm_DMEXRC1.Margin = new System.Windows.Forms.Padding(4);
			this.Nm_DMEXRC1.Maximum = new decimal(new int[] {
7,
0,
0,
0});
			this.Nm_DMEXRC1.Name = "Nm_DMEXRC1";
			this.Nm_DMEXRC1.Size = new System.Drawing.Size(59, 27);
			this.Nm_DMEXRC1.TabIndex = 228;
			// 
			// Lbl_DMEXRC
			// 
			this.Lbl_DMEXRC.AutoSize = true;
			this.Lbl_DMEXRC.Location = new System.Drawing.Point(5, 166);
			this.Lbl_DMEXRC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMEXRC.Name = "Lbl_DMEXRC";
			this.Lbl_DMEXRC.Size = new System.Drawing.Size(54, 20);
			this.Lbl_DMEXRC.TabIndex = 227;
			this.Lbl_DMEXRC.Text = "容错：";
			// 
			// Lbl_DMEXRCHint
			// 
			this.Lbl_DMEXRCHint.AutoSize = true;
			this.Lbl_DMEXRCHint.Location = new System.Drawing.Point(131, 166);
			this.Lbl_DMEXRCHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMEXRCHint.Name = "Lbl_DMEXRCHint";
			this.Lbl_DMEXRCHint.Size = new System.Drawing.Size(25, 20);
			this.Lbl_DMEXRCHint.TabIndex = 226;
			this.Lbl_DMEXRCHint.Text = "—";
			// 
			// Lbl_DMC4
			// 
			this.Lbl_DMC4.AutoSize = true;
			this.Lbl_DMC4.Location = new System.Drawing.Point(306, 130);
			this.Lbl_DMC4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMC4.Name = "Lbl_DMC4";
			this.Lbl_DMC4.Size = new System.Drawing.Size(24, 20);
			this.Lbl_DMC4.TabIndex = 225;
			this.Lbl_DMC4.Text = "出";
			// 
			// Ckb_SelectDM4
			// 
			this.Ckb_SelectDM4.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_SelectDM4.AutoCheck = false;
			this.Ckb_SelectDM4.FlatAppearance.BorderSize = 0;
			this.Ckb_SelectDM4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_SelectDM4.Location = new System.Drawing.Point(488, 125);
			this.Ckb_SelectDM4.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_SelectDM4.Name = "Ckb_SelectDM4";
			this.Ckb_SelectDM4.Size = new System.Drawing.Size(31, 31);
			this.Ckb_SelectDM4.TabIndex = 223;
			this.Ckb_SelectDM4.Text = "全";
			this.Ckb_SelectDM4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_SelectDM4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_SelectDM4.UseVisualStyleBackColor = true;
			this.Ckb_SelectDM4.Click += new System.EventHandler(this.Ckb_SelectDM4_Click);
			// 
			// Ckb_UnSelectDM4
			// 
			this.Ckb_UnSelectDM4.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_UnSelectDM4.AutoCheck = false;
			this.Ckb_UnSelectDM4.FlatAppearance.BorderSize = 0;
			this.Ckb_UnSelectDM4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_UnSelectDM4.Location = new System.Drawing.Point(520, 125);
			this.Ckb_UnSelectDM4.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_UnSelectDM4.Name = "Ckb_UnSelectDM4";
			this.Ckb_UnSelectDM4.Size = new System.Drawing.Size(31, 31);
			this.Ckb_UnSelectDM4.TabIndex = 224;
			this.Ckb_UnSelectDM4.Text = "清";
			this.Ckb_UnSelectDM4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_UnSelectDM4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_UnSelectDM4.UseVisualStyleBackColor = true;
			this.Ckb_UnSelectDM4.Click += new System.EventHandler(this.Ckb_UnSelectDM4_Click);
			// 
			// Ckb_DMC44
			// 
			this.Ckb_DMC44.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC44.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC44.Location = new System.Drawing.Point(452, 125);
			this.Ckb_DMC44.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC44.Name = "Ckb_DMC44";
			this.Ckb_DMC44.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC44.TabIndex = 222;
			this.Ckb_DMC44.Text = "4";
			this.Ckb_DMC44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC44.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC44.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC43
			// 
			this.Ckb_DMC43.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC43.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC43.Location = new System.Drawing.Point(422, 125);
			this.Ckb_DMC43.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC43.Name = "Ckb_DMC43";
			this.Ckb_DMC43.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC43.TabIndex = 221;
			this.Ckb_DMC43.Text = "3";
			this.Ckb_DMC43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC43.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC43.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC42
			// 
			this.Ckb_DMC42.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC42.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC42.Location = new System.Drawing.Point(392, 125);
			this.Ckb_DMC42.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC42.Name = "Ckb_DMC42";
			this.Ckb_DMC42.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC42.TabIndex = 220;
			this.Ckb_DMC42.Text = "2";
			this.Ckb_DMC42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC42.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC42.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC41
			// 
			this.Ckb_DMC41.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC41.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC41.Location = new System.Drawing.Point(362, 125);
			this.Ckb_DMC41.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC41.Name = "Ckb_DMC41";
			this.Ckb_DMC41.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC41.TabIndex = 219;
			this.Ckb_DMC41.Text = "1";
			this.Ckb_DMC41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC41.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC41.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC40
			// 
			this.Ckb_DMC40.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC40.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC40.Location = new System.Drawing.Point(332, 125);
			this.Ckb_DMC40.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC40.Name = "Ckb_DMC40";
			this.Ckb_DMC40.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC40.TabIndex = 218;
			this.Ckb_DMC40.Text = "0";
			this.Ckb_DMC40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC40.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC40.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM49
			// 
			this.Ckb_DM49.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM49.FlatAppearance.BorderSize = 0;
			this.Ckb_DM49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM49.Location = new System.Drawing.Point(275, 125);
			this.Ckb_DM49.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM49.Name = "Ckb_DM49";
			this.Ckb_DM49.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM49.TabIndex = 217;
			this.Ckb_DM49.Text = "9";
			this.Ckb_DM49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM49.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM49.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM48
			// 
			this.Ckb_DM48.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM48.FlatAppearance.BorderSize = 0;
			this.Ckb_DM48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM48.Location = new System.Drawing.Point(245, 125);
			this.Ckb_DM48.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM48.Name = "Ckb_DM48";
			this.Ckb_DM48.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM48.TabIndex = 216;
			this.Ckb_DM48.Text = "8";
			this.Ckb_DM48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM48.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM48.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM47
			// 
			this.Ckb_DM47.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM47.FlatAppearance.BorderSize = 0;
			this.Ckb_DM47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM47.Location = new System.Drawing.Point(215, 125);
			this.Ckb_DM47.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM47.Name = "Ckb_DM47";
			this.Ckb_DM47.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM47.TabIndex = 215;
			this.Ckb_DM47.Text = "7";
			this.Ckb_DM47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM47.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM47.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM46
			// 
			this.Ckb_DM46.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM46.FlatAppearance.BorderSize = 0;
			this.Ckb_DM46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM46.Location = new System.Drawing.Point(185, 125);
			this.Ckb_DM46.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM46.Name = "Ckb_DM46";
			this.Ckb_DM46.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM46.TabIndex = 214;
			this.Ckb_DM46.Text = "6";
			this.Ckb_DM46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM46.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM46.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM45
			// 
			this.Ckb_DM45.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM45.FlatAppearance.BorderSize = 0;
			this.Ckb_DM45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM45.Location = new System.Drawing.Point(155, 125);
			this.Ckb_DM45.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM45.Name = "Ckb_DM45";
			this.Ckb_DM45.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM45.TabIndex = 213;
			this.Ckb_DM45.Text = "5";
			this.Ckb_DM45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM45.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM45.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM44
			// 
			this.Ckb_DM44.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM44.FlatAppearance.BorderSize = 0;
			this.Ckb_DM44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM44.Location = new System.Drawing.Point(125, 125);
			this.Ckb_DM44.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM44.Name = "Ckb_DM44";
			this.Ckb_DM44.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM44.TabIndex = 212;
			this.Ckb_DM44.Text = "4";
			this.Ckb_DM44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM44.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM44.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM43
			// 
			this.Ckb_DM43.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM43.FlatAppearance.BorderSize = 0;
			this.Ckb_DM43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM43.Location = new System.Drawing.Point(95, 125);
			this.Ckb_DM43.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM43.Name = "Ckb_DM43";
			this.Ckb_DM43.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM43.TabIndex = 211;
			this.Ckb_DM43.Text = "3";
			this.Ckb_DM43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM43.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM43.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM42
			// 
			this.Ckb_DM42.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM42.FlatAppearance.BorderSize = 0;
			this.Ckb_DM42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM42.Location = new System.Drawing.Point(65, 125);
			this.Ckb_DM42.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM42.Name = "Ckb_DM42";
			this.Ckb_DM42.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM42.TabIndex = 210;
			this.Ckb_DM42.Text = "2";
			this.Ckb_DM42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM42.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM42.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM41
			// 
			this.Ckb_DM41.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM41.FlatAppearance.BorderSize = 0;
			this.Ckb_DM41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM41.Location = new System.Drawing.Point(35, 125);
			this.Ckb_DM41.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM41.Name = "Ckb_DM41";
			this.Ckb_DM41.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM41.TabIndex = 209;
			this.Ckb_DM41.Text = "1";
			this.Ckb_DM41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM41.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM41.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM40
			// 
			this.Ckb_DM40.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM40.FlatAppearance.BorderSize = 0;
			this.Ckb_DM40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM40.Location = new System.Drawing.Point(5, 125);
			this.Ckb_DM40.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM40.Name = "Ckb_DM40";
			this.Ckb_DM40.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM40.TabIndex = 208;
			this.Ckb_DM40.Text = "0";
			this.Ckb_DM40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM40.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM40.UseVisualStyleBackColor = true;
			// 
			// Lbl_DMC3
			// 
			this.Lbl_DMC3.AutoSize = true;
			this.Lbl_DMC3.Location = new System.Drawing.Point(306, 98);
			this.Lbl_DMC3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMC3.Name = "Lbl_DMC3";
			this.Lbl_DMC3.Size = new System.Drawing.Size(24, 20);
			this.Lbl_DMC3.TabIndex = 207;
			this.Lbl_DMC3.Text = "出";
			// 
			// Ckb_SelectDM3
			// 
			this.Ckb_SelectDM3.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_SelectDM3.AutoCheck = false;
			this.Ckb_SelectDM3.FlatAppearance.BorderSize = 0;
			this.Ckb_SelectDM3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_SelectDM3.Location = new System.Drawing.Point(488, 92);
			this.Ckb_SelectDM3.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_SelectDM3.Name = "Ckb_SelectDM3";
			this.Ckb_SelectDM3.Size = new System.Drawing.Size(31, 31);
			this.Ckb_SelectDM3.TabIndex = 205;
			this.Ckb_SelectDM3.Text = "全";
			this.Ckb_SelectDM3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_SelectDM3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_SelectDM3.UseVisualStyleBackColor = true;
			this.Ckb_SelectDM3.Click += new System.EventHandler(this.Ckb_SelectDM3_Click);
			// 
			// Ckb_UnSelectDM3
			// 
			this.Ckb_UnSelectDM3.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_UnSelectDM3.AutoCheck = false;
			this.Ckb_UnSelectDM3.FlatAppearance.BorderSize = 0;
			this.Ckb_UnSelectDM3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_UnSelectDM3.Location = new System.Drawing.Point(520, 92);
			this.Ckb_UnSelectDM3.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_UnSelectDM3.Name = "Ckb_UnSelectDM3";
			this.Ckb_UnSelectDM3.Size = new System.Drawing.Size(31, 31);
			this.Ckb_UnSelectDM3.TabIndex = 206;
			this.Ckb_UnSelectDM3.Text = "清";
			this.Ckb_UnSelectDM3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_UnSelectDM3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_UnSelectDM3.UseVisualStyleBackColor = true;
			this.Ckb_UnSelectDM3.Click += new System.EventHandler(this.Ckb_UnSelectDM3_Click);
			// 
			// Ckb_DMC34
			// 
			this.Ckb_DMC34.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC34.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC34.Location = new System.Drawing.Point(452, 92);
			this.Ckb_DMC34.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC34.Name = "Ckb_DMC34";
			this.Ckb_DMC34.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC34.TabIndex = 204;
			this.Ckb_DMC34.Text = "4";
			this.Ckb_DMC34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC34.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC34.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC33
			// 
			this.Ckb_DMC33.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC33.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC33.Location = new System.Drawing.Point(422, 92);
			this.Ckb_DMC33.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC33.Name = "Ckb_DMC33";
			this.Ckb_DMC33.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC33.TabIndex = 203;
			this.Ckb_DMC33.Text = "3";
			this.Ckb_DMC33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC33.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC33.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC32
			// 
			this.Ckb_DMC32.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC32.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC32.Location = new System.Drawing.Point(392, 92);
			this.Ckb_DMC32.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC32.Name = "Ckb_DMC32";
			this.Ckb_DMC32.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC32.TabIndex = 202;
			this.Ckb_DMC32.Text = "2";
			this.Ckb_DMC32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC32.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC32.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC31
			// 
			this.Ckb_DMC31.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC31.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC31.Location = new System.Drawing.Point(362, 92);
			this.Ckb_DMC31.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC31.Name = "Ckb_DMC31";
			this.Ckb_DMC31.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC31.TabIndex = 201;
			this.Ckb_DMC31.Text = "1";
			this.Ckb_DMC31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC31.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC31.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC30
			// 
			this.Ckb_DMC30.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC30.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC30.Location = new System.Drawing.Point(332, 92);
			this.Ckb_DMC30.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC30.Name = "Ckb_DMC30";
			this.Ckb_DMC30.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC30.TabIndex = 200;
			this.Ckb_DMC30.Text = "0";
			this.Ckb_DMC30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC30.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC30.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM39
			// 
			this.Ckb_DM39.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM39.FlatAppearance.BorderSize = 0;
			this.Ckb_DM39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM39.Location = new System.Drawing.Point(275, 92);
			this.Ckb_DM39.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM39.Name = "Ckb_DM39";
			this.Ckb_DM39.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM39.TabIndex = 199;
			this.Ckb_DM39.Text = "9";
			this.Ckb_DM39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM39.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM39.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM38
			// 
			this.Ckb_DM38.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM38.FlatAppearance.BorderSize = 0;
			this.Ckb_DM38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM38.Location = new System.Drawing.Point(245, 92);
			this.Ckb_DM38.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM38.Name = "Ckb_DM38";
			this.Ckb_DM38.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM38.TabIndex = 198;
			this.Ckb_DM38.Text = "8";
			this.Ckb_DM38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM38.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM38.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM37
			// 
			this.Ckb_DM37.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM37.FlatAppearance.BorderSize = 0;
			this.Ckb_DM37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM37.Location = new System.Drawing.Point(215, 92);
			this.Ckb_DM37.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM37.Name = "Ckb_DM37";
			this.Ckb_DM37.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM37.TabIndex = 197;
			this.Ckb_DM37.Text = "7";
			this.Ckb_DM37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM37.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM37.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM36
			// 
			this.Ckb_DM36.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM36.FlatAppearance.BorderSize = 0;
			this.Ckb_DM36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM36.Location = new System.Drawing.Point(185, 92);
			this.Ckb_DM36.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM36.Name = "Ckb_DM36";
			this.Ckb_DM36.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM36.TabIndex = 196;
			this.Ckb_DM36.Text = "6";
			this.Ckb_DM36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM36.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM36.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM35
			// 
			this.Ckb_DM35.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM35.FlatAppearance.BorderSize = 0;
			this.Ckb_DM35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM35.Location = new System.Drawing.Point(155, 92);
			this.Ckb_DM35.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM35.Name = "Ckb_DM35";
			this.Ckb_DM35.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM35.TabIndex = 195;
			this.Ckb_DM35.Text = "5";
			this.Ckb_DM35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM35.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM35.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM34
			// 
			this.Ckb_DM34.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM34.FlatAppearance.BorderSize = 0;
			this.Ckb_DM34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM34.Location = new System.Drawing.Point(125, 92);
			this.Ckb_DM34.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM34.Name = "Ckb_DM34";
			this.Ckb_DM34.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM34.TabIndex = 194;
			this.Ckb_DM34.Text = "4";
			this.Ckb_DM34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM34.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM34.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM33
			// 
			this.Ckb_DM33.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM33.FlatAppearance.BorderSize = 0;
			this.Ckb_DM33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM33.Location = new System.Drawing.Point(95, 92);
			this.Ckb_DM33.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM33.Name = "Ckb_DM33";
			this.Ckb_DM33.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM33.TabIndex = 193;
			this.Ckb_DM33.Text = "3";
			this.Ckb_DM33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM33.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM33.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM32
			// 
			this.Ckb_DM32.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM32.FlatAppearance.BorderSize = 0;
			this.Ckb_DM32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM32.Location = new System.Drawing.Point(65, 92);
			this.Ckb_DM32.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM32.Name = "Ckb_DM32";
			this.Ckb_DM32.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM32.TabIndex = 192;
			this.Ckb_DM32.Text = "2";
			this.Ckb_DM32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM32.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM32.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM31
			// 
			this.Ckb_DM31.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM31.FlatAppearance.BorderSize = 0;
			this.Ckb_DM31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM31.Location = new System.Drawing.Point(35, 92);
			this.Ckb_DM31.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM31.Name = "Ckb_DM31";
			this.Ckb_DM31.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM31.TabIndex = 191;
			this.Ckb_DM31.Text = "1";
			this.Ckb_DM31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM31.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM31.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM30
			// 
			this.Ckb_DM30.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM30.FlatAppearance.BorderSize = 0;
			this.Ckb_DM30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM30.Location = new System.Drawing.Point(5, 92);
			this.Ckb_DM30.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM30.Name = "Ckb_DM30";
			this.Ckb_DM30.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM30.TabIndex = 190;
			this.Ckb_DM30.Text = "0";
			this.Ckb_DM30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM30.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM30.UseVisualStyleBackColor = true;
			// 
			// Lbl_DMC2
			// 
			this.Lbl_DMC2.AutoSize = true;
			this.Lbl_DMC2.Location = new System.Drawing.Point(306, 65);
			this.Lbl_DMC2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMC2.Name = "Lbl_DMC2";
			this.Lbl_DMC2.Size = new System.Drawing.Size(24, 20);
			this.Lbl_DMC2.TabIndex = 189;
			this.Lbl_DMC2.Text = "出";
			// 
			// Ckb_SelectDM2
			// 
			this.Ckb_SelectDM2.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_SelectDM2.AutoCheck = false;
			this.Ckb_SelectDM2.FlatAppearance.BorderSize = 0;
			this.Ckb_SelectDM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_SelectDM2.Location = new System.Drawing.Point(488, 60);
			this.Ckb_SelectDM2.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_SelectDM2.Name = "Ckb_SelectDM2";
			this.Ckb_SelectDM2.Size = new System.Drawing.Size(31, 31);
			this.Ckb_SelectDM2.TabIndex = 187;
			this.Ckb_SelectDM2.Text = "全";
			this.Ckb_SelectDM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_SelectDM2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_SelectDM2.UseVisualStyleBackColor = true;
			this.Ckb_SelectDM2.Click += new System.EventHandler(this.Ckb_SelectDM2_Click);
			// 
			// Ckb_UnSelectDM2
			// 
			this.Ckb_UnSelectDM2.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_UnSelectDM2.AutoCheck = false;
			this.Ckb_UnSelectDM2.FlatAppearance.BorderSize = 0;
			this.Ckb_UnSelectDM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_UnSelectDM2.Location = new System.Drawing.Point(520, 60);
			this.Ckb_UnSelectDM2.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_UnSelectDM2.Name = "Ckb_UnSelectDM2";
			this.Ckb_UnSelectDM2.Size = new System.Drawing.Size(31, 31);
			this.Ckb_UnSelectDM2.TabIndex = 188;
			this.Ckb_UnSelectDM2.Text = "清";
			this.Ckb_UnSelectDM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_UnSelectDM2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_UnSelectDM2.UseVisualStyleBackColor = true;
			this.Ckb_UnSelectDM2.Click += new System.EventHandler(this.Ckb_UnSelectDM2_Click);
			// 
			// Ckb_DMC24
			// 
			this.Ckb_DMC24.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC24.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC24.Location = new System.Drawing.Point(452, 60);
			this.Ckb_DMC24.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC24.Name = "Ckb_DMC24";
			this.Ckb_DMC24.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC24.TabIndex = 186;
			this.Ckb_DMC24.Text = "4";
			this.Ckb_DMC24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC24.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC23
			// 
			this.Ckb_DMC23.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC23.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC23.Location = new System.Drawing.Point(422, 60);
			this.Ckb_DMC23.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC23.Name = "Ckb_DMC23";
			this.Ckb_DMC23.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC23.TabIndex = 185;
			this.Ckb_DMC23.Text = "3";
			this.Ckb_DMC23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC23.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC22
			// 
			this.Ckb_DMC22.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC22.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC22.Location = new System.Drawing.Point(392, 60);
			this.Ckb_DMC22.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC22.Name = "Ckb_DMC22";
			this.Ckb_DMC22.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC22.TabIndex = 184;
			this.Ckb_DMC22.Text = "2";
			this.Ckb_DMC22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC22.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC21
			// 
			this.Ckb_DMC21.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC21.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC21.Location = new System.Drawing.Point(362, 60);
			this.Ckb_DMC21.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC21.Name = "Ckb_DMC21";
			this.Ckb_DMC21.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC21.TabIndex = 183;
			this.Ckb_DMC21.Text = "1";
			this.Ckb_DMC21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC21.UseVisualStyleBackColor = true;
			// 
			// Ckb_DMC20
			// 
			this.Ckb_DMC20.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DMC20.FlatAppearance.BorderSize = 0;
			this.Ckb_DMC20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DMC20.Location = new System.Drawing.Point(332, 60);
			this.Ckb_DMC20.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DMC20.Name = "Ckb_DMC20";
			this.Ckb_DMC20.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DMC20.TabIndex = 182;
			this.Ckb_DMC20.Text = "0";
			this.Ckb_DMC20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DMC20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DMC20.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM29
			// 
			this.Ckb_DM29.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM29.FlatAppearance.BorderSize = 0;
			this.Ckb_DM29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM29.Location = new System.Drawing.Point(275, 60);
			this.Ckb_DM29.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM29.Name = "Ckb_DM29";
			this.Ckb_DM29.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM29.TabIndex = 181;
			this.Ckb_DM29.Text = "9";
			this.Ckb_DM29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM29.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM29.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM28
			// 
			this.Ckb_DM28.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM28.FlatAppearance.BorderSize = 0;
			this.Ckb_DM28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM28.Location = new System.Drawing.Point(245, 60);
			this.Ckb_DM28.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM28.Name = "Ckb_DM28";
			this.Ckb_DM28.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM28.TabIndex = 180;
			this.Ckb_DM28.Text = "8";
			this.Ckb_DM28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM28.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM27
			// 
			this.Ckb_DM27.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM27.FlatAppearance.BorderSize = 0;
			this.Ckb_DM27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM27.Location = new System.Drawing.Point(215, 60);
			this.Ckb_DM27.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM27.Name = "Ckb_DM27";
			this.Ckb_DM27.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM27.TabIndex = 179;
			this.Ckb_DM27.Text = "7";
			this.Ckb_DM27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM27.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM26
			// 
			this.Ckb_DM26.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM26.FlatAppearance.BorderSize = 0;
			this.Ckb_DM26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM26.Location = new System.Drawing.Point(185, 60);
			this.Ckb_DM26.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM26.Name = "Ckb_DM26";
			this.Ckb_DM26.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM26.TabIndex = 178;
			this.Ckb_DM26.Text = "6";
			this.Ckb_DM26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM26.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM25
			// 
			this.Ckb_DM25.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM25.FlatAppearance.BorderSize = 0;
			this.Ckb_DM25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM25.Location = new System.Drawing.Point(155, 60);
			this.Ckb_DM25.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM25.Name = "Ckb_DM25";
			this.Ckb_DM25.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM25.TabIndex = 177;
			this.Ckb_DM25.Text = "5";
			this.Ckb_DM25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM25.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM24
			// 
			this.Ckb_DM24.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM24.FlatAppearance.BorderSize = 0;
			this.Ckb_DM24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM24.Location = new System.Drawing.Point(125, 60);
			this.Ckb_DM24.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM24.Name = "Ckb_DM24";
			this.Ckb_DM24.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM24.TabIndex = 176;
			this.Ckb_DM24.Text = "4";
			this.Ckb_DM24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM24.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM23
			// 
			this.Ckb_DM23.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM23.FlatAppearance.BorderSize = 0;
			this.Ckb_DM23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM23.Location = new System.Drawing.Point(95, 60);
			this.Ckb_DM23.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM23.Name = "Ckb_DM23";
			this.Ckb_DM23.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM23.TabIndex = 175;
			this.Ckb_DM23.Text = "3";
			this.Ckb_DM23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM23.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM22
			// 
			this.Ckb_DM22.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM22.FlatAppearance.BorderSize = 0;
			this.Ckb_DM22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM22.Location = new System.Drawing.Point(65, 60);
			this.Ckb_DM22.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM22.Name = "Ckb_DM22";
			this.Ckb_DM22.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM22.TabIndex = 174;
			this.Ckb_DM22.Text = "2";
			this.Ckb_DM22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM22.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM21
			// 
			this.Ckb_DM21.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM21.FlatAppearance.BorderSize = 0;
			this.Ckb_DM21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM21.Location = new System.Drawing.Point(35, 60);
			this.Ckb_DM21.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM21.Name = "Ckb_DM21";
			this.Ckb_DM21.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM21.TabIndex = 173;
			this.Ckb_DM21.Text = "1";
			this.Ckb_DM21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM21.UseVisualStyleBackColor = true;
			// 
			// Ckb_DM20
			// 
			this.Ckb_DM20.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_DM20.FlatAppearance.BorderSize = 0;
			this.Ckb_DM20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_DM20.Location = new System.Drawing.Point(5, 60);
			this.Ckb_DM20.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_DM20.Name = "Ckb_DM20";
			this.Ckb_DM20.Size = new System.Drawing.Size(31, 31);
			this.Ckb_DM20.TabIndex = 172;
			this.Ckb_DM20.Text = "0";
			this.Ckb_DM20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_DM20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_DM20.UseVisualStyleBackColor = true;
			// 
			// Lbl_DMC1
			// 
			this.Lbl_DMC1.AutoSize = true;
			this.Lbl_DMC1.Location = new System.Drawing.Point(306, 32);
			this.Lbl_DMC1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_DMC1.Name = "Lbl_DMC1";
			this.Lbl_DMC1.Size = new System.Drawing.Size(24, 20);
			this.Lbl_DMC1.TabIndex = 171;
			this.Lbl_DMC1.Text = "出";
			// 
			// Ckb_SelectDM1
			// 
			this.Ckb_SelectDM1.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_SelectDM1.AutoCheck = false;
			this.Ckb_SelectDM1.FlatAppearance.BorderSize = 0;
			this.Ckb_SelectDM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_SelectDM1.Location = new System.Drawing.Point(488, 28);
			this.Ckb_SelectDM1.Margin = new System.Windows.Forms.Padding(4);
			this.Ckb_SelectDM1.Name = "Ckb_SelectDM1";
			this.Ckb_SelectDM1.Size = new System.Drawing.Size(31, 31);
			this.Ckb_SelectDM1.TabIndex = 169;
			this.Ckb_SelectDM1.Text = "全";
			this.Ckb_SelectDM1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Ckb_SelectDM1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Ckb_SelectDM1.UseVisualStyleBackColor = true;
			this.Ckb_SelectDM1.Click += new System.EventHandler(this.Ckb_SelectDM1_Click);
			// 
			// Ckb_UnSelectDM1
			// 
			this.Ckb_UnSelectDM1.Appearance = System.Windows.Forms.Appearance.Button;
			this.Ckb_UnSelectDM1.AutoCheck = false;
			this.Ckb_UnSelectDM1.FlatAppearance.BorderSize = 0;
			this.Ckb_UnSelectDM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ckb_UnSelectDM1.Location = new System.Drawing.Point(520, 28);
        }
    }
}
