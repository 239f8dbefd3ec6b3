/*
 * A one-row WinForms control where the user switches on a named shrink filter and picks a
 * comparison and a count, then reads that choice back as a ShrinkFormula. On load it fills both
 * combo boxes, restores saved settings for this control, and selects the first item of any box
 * still unselected. GetOutValue builds the formula from the current state. SaveControlInfoByReg
 * depends on the lists that SetControlInfoByReg builds during Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning.CustomControls
{
    /// <summary>
    /// Event data that carries a single Color, set through the constructor.
    /// </summary>
    public class ColorChangeArgs : EventArgs
    {
        public Color color = new Color();
        public ColorChangeArgs(Color color)
        {
            this.color = color;
        }
    }
    public class FormulaLine : UserControl
    {
        private IContainer components = null;
        private Label Lbl_Hint;
        private ComboBox Cbb_TJ2;
        private ComboBox Cbb_TJ1;
        private CheckBox Ckb_Name;

        public string Hint
        {
            get { return this.Lbl_Hint.Text; }
            set { this.Lbl_Hint.Text = value; }
        }
        public bool ShrinkSelect
        {
            get { return this.Ckb_Name.Checked; }
        }
        public string ShrinkName
        {
            get { return this.Ckb_Name.Text; }
            set { this.Ckb_Name.Text = value; }
        }
        public ConfigurationStatus.ShrinkType shrinkType;
        public ConfigurationStatus.ShrinkType ShrinkType
        {
            get { return shrinkType; }
            set { shrinkType = value; }
        }
        public FormulaLine()
        {
            InitializeComponent();
        }

        private void FormulaLine_Load(object sender, EventArgs e)
        {
            var Compare = new List<string>();
            Compare.Add(">=");
            Compare.Add("<=");
            CommFunc.SetComboBoxList(Cbb_TJ1, Compare);
            var Single = CommFunc.ConvertList("1-100");
            CommFunc.SetComboBoxList(Cbb_TJ2, Single);
            SetControlInfoByReg();
            // Runs after settings are restored, so a saved selection is kept and only an empty one
            // falls back to index 0.
            if (Cbb_TJ1.SelectedIndex == -1) Cbb_TJ1.SelectedIndex = 0;
            if (Cbb_TJ2.SelectedIndex == -1) Cbb_TJ2.SelectedIndex = 0;
        }

        private void Ckb_Name_CheckedChanged(object sender, EventArgs e)
        {
            // The hint and both boxes start disabled, so they are usable only while the box is
            // checked.
            Lbl_Hint.Enabled = Cbb_TJ2.Enabled = Cbb_TJ1.Enabled = Ckb_Name.Checked;
        }
        public ConfigurationStatus.ShrinkFormula GetOutValue()
        {
            var formula = new ConfigurationStatus.ShrinkFormula();
            formula.Name = Ckb_Name.Text;
            formula.Type = shrinkType;
            // Index 0 (">=") maps to Max, and every other index, such as 1 ("<="), maps to Min.
            formula.TJ1 = (Cbb_TJ1.SelectedIndex == 0) ? ConfigurationStatus.ShrinkTJ1.Max : ConfigurationStatus.ShrinkTJ1.Min;
            // The count is parsed from the shown text, so "25" gives 25.
            formula.TJ2 = Convert.ToInt32(Cbb_TJ2.Text);
            return formula;
        }
        #region 存储与读取配置信息（控件的不同属性）
        string RegConfigPath = "";
        List<Control> ControlList;
        List<Control> SpecialControlList;
        public void SetControlInfoByReg()
        {
            // The path ends with this control's Name, so each FormulaLine on a form keeps its own
            // settings.
            RegConfigPath = "software\\" + AppInfo.cAppEnName + "\\DlgConfig\\" + AppInfo.cAppCnName + "\\" + this.Name;
            ControlList = new List<Control>()
                             {
                                 this,
                                 this.Ckb_Name
                             };
            SpecialControlList = new List<Control>()
            {
                this.Cbb_TJ1,
                Cbb_TJ2
            };
            CommFunc.SetFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SetSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        /// <summary>
        /// ControlList and SpecialControlList are set only by SetControlInfoByReg, so this must run
        /// after Load has called it.
        /// </summary>
        public void SaveControlInfoByReg()
        {
            CommFunc.SaveFormUseingInfo(ControlList, RegConfigPath);
            CommFunc.SaveSpecialControlInfo(SpecialControlList, RegConfigPath);
        }

        #endregion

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
            this.Lbl_Hint = new Label();
            this.Cbb_TJ2 = new ComboBox();
            this.Cbb_TJ1 = new ComboBox();
            this.Ckb_Name = new CheckBox();
            this.SuspendLayout();
            // 
            // Lbl_Hint
            // 
            this.Lbl_Hint.AutoSize = true;
            this.Lbl_Hint.Enabled = false;
            this.Lbl_Hint.Location = new Point(236, 5);
            this.Lbl_Hint.Name = "Lbl_Hint";
            this.Lbl_Hint.Size = new Size(20, 17);
            this.Lbl_Hint.TabIndex = 20;
            this.Lbl_Hint.Text = "个";
            // 
            // Cbb_TJ2
            // 
            this.Cbb_TJ2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbb_TJ2.Enabled = false;
            this.Cbb_TJ2.FormattingEnabled = true;
            this.Cbb_TJ2.Location = new Point(160, 1);
            this.Cbb_TJ2.Name = "Cbb_TJ2";
            this.Cbb_TJ2.Size = new Size(70, 25);
            this.Cbb_TJ2.TabIndex = 19;
            // 
            // Cbb_TJ1
            // 
            this.Cbb_TJ1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbb_TJ1.Enabled = false;
            this.Cbb_TJ1.FormattingEnabled = true;
            this.Cbb_TJ1.Items.AddRange(new object[] {
            ">=",
            "<="});
            this.Cbb_TJ1.Location = new Point(84, 1);
            this.Cbb_TJ1.Name = "Cbb_TJ1";
            this.Cbb_TJ1.Size = new Size(70, 25);
            this.Cbb_TJ1.TabIndex = 18;
            // 
            // Ckb_Name
            // 
            this.Ckb_Name.AutoSize = true;
            this.Ckb_Name.Location = new Point(3, 3);
            this.Ckb_Name.Name = "Ckb_Name";
            this.Ckb_Name.Size = new Size(75, 21);
            this.Ckb_Name.TabIndex = 17;
            this.Ckb_Name.Text = "筛选名称";
            this.Ckb_Name.UseVisualStyleBackColor = true;
            this.Ckb_Name.CheckedChanged += new EventHandler(this.Ckb_Name_CheckedChanged);
            // 
            // FormulaLine
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Lbl_Hint);
            this.Controls.Add(this.Cbb_TJ2);
            this.Controls.Add(this.Cbb_TJ1);
            this.Controls.Add(this.Ckb_Name);
            this.Font = new Font("微软雅黑", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FormulaLine";
            this.Size = new Size(260, 28);
            this.Load += new EventHandler(this.FormulaLine_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
