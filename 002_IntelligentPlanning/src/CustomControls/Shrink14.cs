/*
 * A WinForms user control that shows eight checkbox options in a group box, plus two button-styled
 * checkboxes that check or clear all eight at once. The constructor gathers the options into
 * RangeList in a fixed order. On Load, the two buttons get flat formatting and the saved states
 * are restored from a registry path built from the app names and this control's Name.
 * SaveControlInfoByReg writes the states back, but it depends on SetControlInfoByReg having run
 * first. GetSelectRange reports the texts of the checked options.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    public class Shrink14 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox Ckb_UnSelect;
        private CheckBox Ckb_Select;
        private CheckBox Ckb_Range8;
        private CheckBox Ckb_Range7;
        private CheckBox Ckb_Range6;
        private CheckBox Ckb_Range5;
        private CheckBox Ckb_Range4;
        private CheckBox Ckb_Range3;
        private CheckBox Ckb_Range2;
        private CheckBox Ckb_Range1;
        private GroupBox Grp_Main;

        //常用控件管理：注册表配置文件
        private string RegConfigPath = "";
        //常用控件管理：需要管理控件列表
        public List<CheckBox> RangeList;
        public List<CheckBox> StandardList;
        private List<Control> ControlList;
        private List<Control> SpecialControlList;


        public Shrink14()
        {
            InitializeComponent();
            // Built after InitializeComponent because the checkbox fields are null until then; the
            // order Range1 to Range8 fixes the order of GetSelectRange's result.
            RangeList = new List<CheckBox>() {
         Ckb_Range1,Ckb_Range2, Ckb_Range3, Ckb_Range4,Ckb_Range5,Ckb_Range6,Ckb_Range7,Ckb_Range8
          };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Ckb_UnSelect = new System.Windows.Forms.CheckBox();
            this.Ckb_Select = new System.Windows.Forms.CheckBox();
            this.Ckb_Range8 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range7 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range6 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range5 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range4 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range3 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range2 = new System.Windows.Forms.CheckBox();
            this.Ckb_Range1 = new System.Windows.Forms.CheckBox();
            this.Grp_Main = new System.Windows.Forms.GroupBox();
            this.Grp_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ckb_UnSelect
            // 
            this.Ckb_UnSelect.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_UnSelect.AutoCheck = false;
            this.Ckb_UnSelect.FlatAppearance.BorderSize = 0;
            this.Ckb_UnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_UnSelect.Location = new System.Drawing.Point(244, 72);
            this.Ckb_UnSelect.Name = "Ckb_UnSelect";
            this.Ckb_UnSelect.Size = new System.Drawing.Size(25, 25);
            this.Ckb_UnSelect.TabIndex = 129;
            this.Ckb_UnSelect.Text = "清";
            this.Ckb_UnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_UnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_UnSelect.UseVisualStyleBackColor = true;
            this.Ckb_UnSelect.Click += new System.EventHandler(this.Ckb_UnSelect_Click);
            // 
            // Ckb_Select
            // 
            this.Ckb_Select.Appearance = System.Windows.Forms.Appearance.Button;
            this.Ckb_Select.AutoCheck = false;
            this.Ckb_Select.FlatAppearance.BorderSize = 0;
            this.Ckb_Select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ckb_Select.Location = new System.Drawing.Point(218, 72);
            this.Ckb_Select.Name = "Ckb_Select";
            this.Ckb_Select.Size = new System.Drawing.Size(25, 25);
            this.Ckb_Select.TabIndex = 128;
            this.Ckb_Select.Text = "全";
            this.Ckb_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ckb_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Ckb_Select.UseVisualStyleBackColor = true;
            this.Ckb_Select.Click += new System.EventHandler(this.Ckb_Select_Click);
            // 
            // Ckb_Range8
            // 
            this.Ckb_Range8.AutoSize = true;
            this.Ckb_Range8.Location = new System.Drawing.Point(210, 49);
            this.Ckb_Range8.Name = "Ckb_Range8";
            this.Ckb_Range8.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range8.TabIndex = 137;
            this.Ckb_Range8.Text = "质合合";
            this.Ckb_Range8.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range7
            // 
            this.Ckb_Range7.AutoSize = true;
            this.Ckb_Range7.Location = new System.Drawing.Point(142, 49);
            this.Ckb_Range7.Name = "Ckb_Range7";
            this.Ckb_Range7.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range7.TabIndex = 136;
            this.Ckb_Range7.Text = "合质合";
            this.Ckb_Range7.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range6
            // 
            this.Ckb_Range6.AutoSize = true;
            this.Ckb_Range6.Location = new System.Drawing.Point(74, 49);
            this.Ckb_Range6.Name = "Ckb_Range6";
            this.Ckb_Range6.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range6.TabIndex = 135;
            this.Ckb_Range6.Text = "合合质";
            this.Ckb_Range6.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range5
            // 
            this.Ckb_Range5.AutoSize = true;
            this.Ckb_Range5.Location = new System.Drawing.Point(6, 49);
            this.Ckb_Range5.Name = "Ckb_Range5";
            this.Ckb_Range5.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range5.TabIndex = 134;
            this.Ckb_Range5.Text = "合合合";
            this.Ckb_Range5.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range4
            // 
            this.Ckb_Range4.AutoSize = true;
            this.Ckb_Range4.Location = new System.Drawing.Point(210, 22);
            this.Ckb_Range4.Name = "Ckb_Range4";
            this.Ckb_Range4.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range4.TabIndex = 133;
            this.Ckb_Range4.Text = "合质质";
            this.Ckb_Range4.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range3
            // 
            this.Ckb_Range3.AutoSize = true;
            this.Ckb_Range3.Location = new System.Drawing.Point(142, 22);
            this.Ckb_Range3.Name = "Ckb_Range3";
            this.Ckb_Range3.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range3.TabIndex = 132;
            this.Ckb_Range3.Text = "质合质";
            this.Ckb_Range3.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range2
            // 
            this.Ckb_Range2.AutoSize = true;
            this.Ckb_Range2.Location = new System.Drawing.Point(74, 22);
            this.Ckb_Range2.Name = "Ckb_Range2";
            this.Ckb_Range2.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range2.TabIndex = 131;
            this.Ckb_Range2.Text = "质质合";
            this.Ckb_Range2.UseVisualStyleBackColor = true;
            // 
            // Ckb_Range1
            // 
            this.Ckb_Range1.AutoSize = true;
            this.Ckb_Range1.Location = new System.Drawing.Point(6, 22);
            this.Ckb_Range1.Name = "Ckb_Range1";
            this.Ckb_Range1.Size = new System.Drawing.Size(63, 21);
            this.Ckb_Range1.TabIndex = 130;
            this.Ckb_Range1.Text = "质质质";
            this.Ckb_Range1.UseVisualStyleBackColor = true;
            // 
            // Grp_Main
            // 
            this.Grp_Main.Controls.Add(this.Ckb_Range1);
            this.Grp_Main.Controls.Add(this.Ckb_Select);
            this.Grp_Main.Controls.Add(this.Ckb_UnSelect);
            this.Grp_Main.Controls.Add(this.Ckb_Range2);
            this.Grp_Main.Controls.Add(this.Ckb_Range3);
            this.Grp_Main.Controls.Add(this.Ckb_Range4);
            this.Grp_Main.Controls.Add(this.Ckb_Range5);
            this.Grp_Main.Controls.Add(this.Ckb_Range6);
            this.Grp_Main.Controls.Add(this.Ckb_Range7);
            this.Grp_Main.Controls.Add(this.Ckb_Range8);
            this.Grp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_Main.Location = new System.Drawing.Point(0, 0);
            this.Grp_Main.Name = "Grp_Main";
            this.Grp_Main.Size = new System.Drawing.Size(275, 105);
            this.Grp_Main.TabIndex = 163;
            this.Grp_Main.TabStop = false;
            this.Grp_Main.Text = "质合排除";
            // 
            // Shrink14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grp_Main);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Shrink14";
            this.Size = new System.Drawing.Size(275, 105);
            this.Load += new System.EventHandler(this.Shrink14_Load);
            this.Grp_Main.ResumeLayout(false);
            this.Grp_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Shrink14_Load(object sender, EventArgs e)
        {

            // Both have AutoCheck set to false, so clicking them runs their handlers without
            // toggling their own checked state.
            StandardList = new List<CheckBox>() {
                Ckb_Select, Ckb_UnSelect
            };
  

            CommFunc.SetCheckBoxFormatFlat(StandardList);
            //此代码实现控件信息的自动读取
            SetControlInfoByReg();
        }

        /// <summary>
        ///  此代码实现控件信息的自动读取
        /// </summary>
        public void SetControlInfoByReg()
        {

            // The path ends with this.Name, so the saved location depends on the name given to
            // this control instance.
            RegConfigPath = @"software\" + AppInfo.cAppEnName + @"\DlgConfig\" + AppInfo.cAppCnName + @"\" + this.Name;

            //设置需要管理的窗体控件
            ControlList = new List<Control>() {this};
            // Stays empty here, so the special-control read and save calls receive no controls.
            SpecialControlList = new List<Control>();
            // The control itself comes first in ControlList, followed by the eight options.
            foreach (var item in RangeList)  ControlList.Add(item);
  
            //将控件信息读取到界面
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 保存控件信息
        /// </summary>
        public void SaveControlInfoByReg()
        {
            // ControlList and RegConfigPath are set only in SetControlInfoByReg. If this runs
            // before Load, ControlList is null and the path is empty.
            CommFunc.SaveFormUseingInfo(this.ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// 获得选择的质合属性
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectRange()
        {
            List<string> SelectValue = new List<string>();
            for (int i = 0; i < RangeList.Count; i++)
            {
                string CheckStatus = RangeList[i].Text;
                // If only Range1 and Range3 are checked, the result is their two texts in that
                // order. With nothing checked, the list is empty.
                if (RangeList[i].Checked)  SelectValue.Add(CheckStatus);
            }
            return SelectValue;
        }


        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Ckb_Select_Click(object sender, EventArgs e)
        {
            foreach (var item in RangeList) item.Checked = true;
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Ckb_UnSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in RangeList) item.Checked = false;
        }

        /// <summary>
        /// 批量引用时会恢复默认状态
        /// </summary>
        public void ResetDefult()
        {
            // Same effect as the clear button, but callable directly without a click.
            foreach (var item in RangeList) item.Checked = false;
        }
        
    }
}
