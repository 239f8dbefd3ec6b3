/*
 * Shows a scrollable grid of up to 150 toggle-style buttons, five per row across thirty row
 * panels, and maps a list of ConfigurationStatus.RGPlan onto them by position. The load handler
 * builds the buttons once. RefreshRGPlanList fills them in, hides unused buttons and empty rows,
 * and sets tooltips. A click goes through RefreshUserMain, which moves the single selection and
 * may fire the RefreshRGPlan callback. The GetSelect and SetSelect methods read or set that
 * selection by index or by text. RefreshRGPlanList does nothing useful until Load has run, because
 * the button list is empty before then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace IntelligentPlanning.CustomControls
{
    public class RGPlanView : UserControl
    {
        /// <summary>
        /// Invoked by RefreshUserMain only for user clicks, never for selections made in code.
        /// </summary>
        public ConfigurationStatus.RefreshRGPlanDelegate RefreshRGPlan;

        /// <summary>
        /// After Load this holds 150 buttons in reading order: left to right, then top to bottom.
        /// </summary>
        List<CheckBox> CheckBoxList = new List<CheckBox>();//用户列表
        /// <summary>
        /// The button most recently passed to RefreshUserMain, which is the current selection; it
        /// stays null until the first selection.
        /// </summary>
        public CheckBox LateCheckBox;//最后点击的Userlab
        /// <summary>
        /// Row panels in reverse order (Row30 first); only RefreshRGPlanList's visibility pass
        /// reads it, and that pass does not depend on order.
        /// </summary>
        List<Panel> PanelList = new List<Panel>();

        private System.ComponentModel.IContainer components;
        private Panel Pnl_Main;
        private Panel Pnl_Row1;
        private ToolTip Tot_Hint;
        private Panel Pnl_Row9;
        private Panel Pnl_Row8;
        private Panel Pnl_Row7;
        private Panel Pnl_Row6;
        private Panel Pnl_Row5;
        private Panel Pnl_Row4;
        private Panel Pnl_Row3;
        private Panel Pnl_Row2;
        private Panel Pnl_Row20;
        private Panel Pnl_Row19;
        private Panel Pnl_Row18;
        private Panel Pnl_Row17;
        private Panel Pnl_Row16;
        private Panel Pnl_Row15;
        private Panel Pnl_Row14;
        private Panel Pnl_Row13;
        private Panel Pnl_Row12;
        private Panel Pnl_Row11;
        private Panel Pnl_Row10;
        private Panel Pnl_Row30;
        private Panel Pnl_Row29;
        private Panel Pnl_Row28;
        private Panel Pnl_Row27;
        private Panel Pnl_Row26;
        private Panel Pnl_Row25;
        private Panel Pnl_Row24;
        private Panel Pnl_Row23;
        private Panel Pnl_Row22;
        private Panel Pnl_Row21;

        public RGPlanView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the buttons at runtime instead of in the designer, so the row panels start
        /// empty.
        /// </summary>
        private void RGPlanView_Load(object sender, EventArgs e)
        {
            this.BackColor = AppInfo.beaBackColor;

            List<Panel> panels = new List<Panel>();
            panels.Add(Pnl_Row1);
            panels.Add(Pnl_Row2);
            panels.Add(Pnl_Row3);
            panels.Add(Pnl_Row4);
            panels.Add(Pnl_Row5);
            panels.Add(Pnl_Row6);
            panels.Add(Pnl_Row7);
            panels.Add(Pnl_Row8);
            panels.Add(Pnl_Row9);
            panels.Add(Pnl_Row10);
            panels.Add(Pnl_Row11);
            panels.Add(Pnl_Row12);
            panels.Add(Pnl_Row13);
            panels.Add(Pnl_Row14);
            panels.Add(Pnl_Row15);
            panels.Add(Pnl_Row16);
            panels.Add(Pnl_Row17);
            panels.Add(Pnl_Row18);
            panels.Add(Pnl_Row19);
            panels.Add(Pnl_Row20);
            panels.Add(Pnl_Row21);
            panels.Add(Pnl_Row22);
            panels.Add(Pnl_Row23);
            panels.Add(Pnl_Row24);
            panels.Add(Pnl_Row25);
            panels.Add(Pnl_Row26);
            panels.Add(Pnl_Row27);
            panels.Add(Pnl_Row28);
            panels.Add(Pnl_Row29);
            panels.Add(Pnl_Row30);

            // Panels are walked bottom to top so that the final Reverse yields reading order.
            for (int j = panels.Count - 1; j >= 0; j--)
            {
                Panel panel = panels[j];

                for (int i = 0; i < 5; i++)//每行显示5个用户
                {
                    CheckBox user = new CheckBox();
                    user.Appearance = Appearance.Button;
                    // Clicks do not toggle Checked themselves; RefreshUserMain sets it so that
                    // only one button is checked at a time.
                    user.AutoCheck = false;
                    user.TextAlign = ContentAlignment.MiddleCenter;
                    user.Dock = DockStyle.Left;
                    user.Size = new Size(90, 30);
                    user.FlatStyle = FlatStyle.Flat;
                    user.FlatAppearance.BorderSize = 1;
                    user.FlatAppearance.BorderColor = AppInfo.darkGrayForeColor;
                    user.Font = new Font(user.Font.Name, 9);
                    user.Click += User_Click;

                    user.BackColor = AppInfo.beaBackColor;
                    user.ForeColor = AppInfo.beaForeColor;

                    user.Visible = true;

                    CheckBoxList.Add(user);
                    panel.Controls.Add(user);
                }
                PanelList.Add(panel);
            }
            // Trace: Row30's boxes fill indices 0-4 and Row1's fill 145-149. After reversing,
            // index 0 is Row1's last-added box. A left-docked control added last is docked first,
            // at the left edge (as Row1, added last, sits at the top), so index 0 is top-left and
            // index 5 starts the second row.
            CheckBoxList.Reverse();
        }
        public void User_Click(object sender, EventArgs e)
        {
            CheckBox user = sender as CheckBox;

            RefreshUserMain(user, true);
        }

        /// <summary>
        /// 刷新左侧用户界面
        /// </summary>
        public void RefreshUserMain(CheckBox pUser, bool pIsRefreshRGPlan)
        {
            // On the first call there is no previous button to clear. Re-clicking the selected
            // button unchecks it and then rechecks it, so it stays selected.
            if (LateCheckBox != null)
            {
                LateCheckBox.Checked = false;
                SetUserColor(LateCheckBox);
            }

            this.LateCheckBox = pUser;

            // A null pUser throws here.
            LateCheckBox.Checked = true;
            SetUserColor(LateCheckBox);

            //按需刷新其它相关信息
            if (pIsRefreshRGPlan && this.RefreshRGPlan != null)
                this.RefreshRGPlan();

        }

        //根据列表刷新用户
        public void RefreshRGPlanList(List<ConfigurationStatus.RGPlan> pRGPlanList)
        {
            // Plan i goes to button i, so a selection stays on a position: if the list is
            // reordered, the checked button now shows a different plan. Plans beyond 150 are not
            // shown.
            for (int i = 0; i < CheckBoxList.Count; i++)
            {
                CheckBox user = CheckBoxList[i];
                // Cleared text matters because the row-visibility pass below treats an empty Text
                // as an unused slot.
                if (i >= pRGPlanList.Count)
                {
                    user.Visible = false;
                    user.Text = "";
                    continue;
                }

                ConfigurationStatus.RGPlan rgplan = pRGPlanList[i];

                user.Visible = true;
                user.Text = rgplan.TemplateName;

                List<string> lines = new List<string>();
                lines.Add("ID：" + rgplan.ViewTemplateID);
                lines.Add("用户：" + rgplan.TemplateName);
                // Hit, miss and accuracy lines appear only when the account's PlanZQL setting is
                // true.
                if (AppInfo.Account.Configuration.PlanZQL == true)
                {
                    lines.Add("中：" + rgplan.YesCount);
                    lines.Add("挂：" + rgplan.NoCount);
                    lines.Add("准确率：" + rgplan.ZQLString);
                }
                lines.Add("收藏：" + (rgplan.IsFavorite ? "是" : "否"));
                lines.Add("群发：" + (rgplan.QQSendPlan ? "是" : "否"));

                string s = CommFunc.Join(lines, "\r\n");
                Tot_Hint.SetToolTip(user, s);

                // Called again because a button reused for a new plan keeps its checked state and
                // needs matching colours.
                SetUserColor(user);

            }

            //重置面板显示
            for (int i = 0; i < PanelList.Count; i++)
            {
                Panel panel = PanelList[i];

                // A row is shown if any of its buttons has text. A plan with an empty TemplateName
                // therefore counts as unused here, even though its button was made visible.
                bool dnVisible = false;
                foreach (Control control in panel.Controls)
                    if (control.Text != "")
                    {
                        dnVisible = true;
                        break;
                    }
                panel.Visible = dnVisible;

            }


            // If no visible button is checked (for example, the checked one was just hidden), the
            // first button is selected without firing the callback. With an empty plan list that
            // first button is hidden, yet it still becomes LateCheckBox.
            int idx = GetSelectIndex();
            if (idx == -1 && CheckBoxList.Count > 0)
                RefreshUserMain(CheckBoxList[0], false);

        }

        private void SetUserColor(CheckBox pCheckBox)
        {
            // The checked colour is applied to the hover and press states too, so the highlight
            // does not flicker.
            if (pCheckBox.Checked == true)
            {
                pCheckBox.FlatAppearance.CheckedBackColor = AppInfo.hotColor;
                pCheckBox.FlatAppearance.MouseDownBackColor = AppInfo.hotColor;
                pCheckBox.FlatAppearance.MouseOverBackColor = AppInfo.hotColor;
                pCheckBox.ForeColor = AppInfo.defaultForeColor;
            }
            else
            {
                // Setting the hover and press colours to BackColor means an unselected button
                // shows no hover highlight.
                pCheckBox.FlatAppearance.CheckedBackColor = pCheckBox.BackColor;
                pCheckBox.FlatAppearance.MouseDownBackColor = pCheckBox.BackColor;
                pCheckBox.FlatAppearance.MouseOverBackColor = pCheckBox.BackColor;
                pCheckBox.ForeColor = AppInfo.beaForeColor;
            }
        }
        /// <summary>
        /// 取当前选中的用户索引
        /// </summary>
        public int GetSelectIndex()
        {
            int result = -1;

            for (int i = 0; i < CheckBoxList.Count; i++)
            {
                CheckBox user = CheckBoxList[i];
                // Hidden buttons are ignored, so a checked but hidden button gives -1.
                if (user.Checked == true && user.Visible == true)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 取当前选中的用户值
        /// </summary>
        public string GetSelectValue()
        {
            string result = "";

            for (int i = 0; i < CheckBoxList.Count; i++)
            {
                CheckBox user = CheckBoxList[i];
                // Returns "" when nothing visible is checked.
                if (user.Visible == true && user.Checked == true)
                {
                    result = user.Text;
                    break;
                }
            }
            return result;

        }

        /// <summary>
        /// 设置当前选中的用户值
        /// </summary>
        public void SetSelectValue(string pValue)
        {
            CheckBox user = null;
            for (int i = 0; i < CheckBoxList.Count; i++)
            {
                CheckBox item = CheckBoxList[i];

                // The first visible match wins if texts repeat. An unknown value leaves the
                // selection unchanged.
                if (item.Visible == true && item.Text == pValue)
                {
                    user = item;
                    break;
                }
            }

            if (user == null)
                return;

            user.Checked = true;
            // Passing false means a programmatic selection does not trigger RefreshRGPlan.
            RefreshUserMain(user, false);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns Tot_Hint, so disposing it releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Thirty 30-pixel rows docked top give 900 pixels inside a 447-pixel Pnl_Main with
        /// AutoScroll, so the grid scrolls vertically. Rows are added to Pnl_Main from Row30 down
        /// to Row1, and the last one added docks first, which puts Row1 at the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pnl_Main = new Panel();
            this.Pnl_Row30 = new Panel();
            this.Pnl_Row29 = new Panel();
            this.Pnl_Row28 = new Panel();
            this.Pnl_Row27 = new Panel();
            this.Pnl_Row26 = new Panel();
            this.Pnl_Row25 = new Panel();
            this.Pnl_Row24 = new Panel();
            this.Pnl_Row23 = new Panel();
            this.Pnl_Row22 = new Panel();
            this.Pnl_Row21 = new Panel();
            this.Pnl_Row20 = new Panel();
            this.Pnl_Row19 = new Panel();
            this.Pnl_Row18 = new Panel();
            this.Pnl_Row17 = new Panel();
            this.Pnl_Row16 = new Panel();
            this.Pnl_Row15 = new Panel();
            this.Pnl_Row14 = new Panel();
            this.Pnl_Row13 = new Panel();
            this.Pnl_Row12 = new Panel();
            this.Pnl_Row11 = new Panel();
            this.Pnl_Row10 = new Panel();
            this.Pnl_Row9 = new Panel();
            this.Pnl_Row8 = new Panel();
            this.Pnl_Row7 = new Panel();
            this.Pnl_Row6 = new Panel();
            this.Pnl_Row5 = new Panel();
            this.Pnl_Row4 = new Panel();
            this.Pnl_Row3 = new Panel();
            this.Pnl_Row2 = new Panel();
            this.Pnl_Row1 = new Panel();
            this.Tot_Hint = new ToolTip(this.components);
            this.Pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.AutoScroll = true;
            this.Pnl_Main.Controls.Add(this.Pnl_Row30);
            this.Pnl_Main.Controls.Add(this.Pnl_Row29);
            this.Pnl_Main.Controls.Add(this.Pnl_Row28);
            this.Pnl_Main.Controls.Add(this.Pnl_Row27);
            this.Pnl_Main.Controls.Add(this.Pnl_Row26);
            this.Pnl_Main.Controls.Add(this.Pnl_Row25);
            this.Pnl_Main.Controls.Add(this.Pnl_Row24);
            this.Pnl_Main.Controls.Add(this.Pnl_Row23);
            this.Pnl_Main.Controls.Add(this.Pnl_Row22);
            this.Pnl_Main.Controls.Add(this.Pnl_Row21);
            this.Pnl_Main.Controls.Add(this.Pnl_Row20);
            this.Pnl_Main.Controls.Add(this.Pnl_Row19);
            this.Pnl_Main.Controls.Add(this.Pnl_Row18);
            this.Pnl_Main.Controls.Add(this.Pnl_Row17);
            this.Pnl_Main.Controls.Add(this.Pnl_Row16);
            this.Pnl_Main.Controls.Add(this.Pnl_Row15);
            this.Pnl_Main.Controls.Add(this.Pnl_Row14);
            this.Pnl_Main.Controls.Add(this.Pnl_Row13);
            this.Pnl_Main.Controls.Add(this.Pnl_Row12);
            this.Pnl_Main.Controls.Add(this.Pnl_Row11);
            this.Pnl_Main.Controls.Add(this.Pnl_Row10);
            this.Pnl_Main.Controls.Add(this.Pnl_Row9);
            this.Pnl_Main.Controls.Add(this.Pnl_Row8);
            this.Pnl_Main.Controls.Add(this.Pnl_Row7);
            this.Pnl_Main.Controls.Add(this.Pnl_Row6);
            this.Pnl_Main.Controls.Add(this.Pnl_Row5);
            this.Pnl_Main.Controls.Add(this.Pnl_Row4);
            this.Pnl_Main.Controls.Add(this.Pnl_Row3);
            this.Pnl_Main.Controls.Add(this.Pnl_Row2);
            this.Pnl_Main.Controls.Add(this.Pnl_Row1);
            this.Pnl_Main.Dock = DockStyle.Fill;
            this.Pnl_Main.Location = new Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new Size(433, 447);
            this.Pnl_Main.TabIndex = 0;
            // 
            // Pnl_Row30
            // 
            this.Pnl_Row30.Dock = DockStyle.Top;
            this.Pnl_Row30.Location = new Point(0, 870);
            this.Pnl_Row30.Name = "Pnl_Row30";
            this.Pnl_Row30.Size = new Size(416, 30);
            this.Pnl_Row30.TabIndex = 29;
            // 
            // Pnl_Row29
            // 
            this.Pnl_Row29.Dock = DockStyle.Top;
            this.Pnl_Row29.Location = new Point(0, 840);
            this.Pnl_Row29.Name = "Pnl_Row29";
            this.Pnl_Row29.Size = new Size(416, 30);
            this.Pnl_Row29.TabIndex = 28;
            // 
            // Pnl_Row28
            // 
            this.Pnl_Row28.Dock = DockStyle.Top;
            this.Pnl_Row28.Location = new Point(0, 810);
            this.Pnl_Row28.Name = "Pnl_Row28";
            this.Pnl_Row28.Size = new Size(416, 30);
            this.Pnl_Row28.TabIndex = 27;
            // 
            // Pnl_Row27
            // 
            this.Pnl_Row27.Dock = DockStyle.Top;
            this.Pnl_Row27.Location = new Point(0, 780);
            this.Pnl_Row27.Name = "Pnl_Row27";
            this.Pnl_Row27.Size = new Size(416, 30);
            this.Pnl_Row27.TabIndex = 26;
            // 
            // Pnl_Row26
            // 
            this.Pnl_Row26.Dock = DockStyle.Top;
            this.Pnl_Row26.Location = new Point(0, 750);
            this.Pnl_Row26.Name = "Pnl_Row26";
            this.Pnl_Row26.Size = new Size(416, 30);
            this.Pnl_Row26.TabIndex = 25;
            // 
            // Pnl_Row25
            // 
            this.Pnl_Row25.Dock = DockStyle.Top;
            this.Pnl_Row25.Location = new Point(0, 720);
            this.Pnl_Row25.Name = "Pnl_Row25";
            this.Pnl_Row25.Size = new Size(416, 30);
            this.Pnl_Row25.TabIndex = 24;
            // 
            // Pnl_Row24
            // 
            this.Pnl_Row24.Dock = DockStyle.Top;
            this.Pnl_Row24.Location = new Point(0, 690);
            this.Pnl_Row24.Name = "Pnl_Row24";
            this.Pnl_Row24.Size = new Size(416, 30);
            this.Pnl_Row24.TabIndex = 23;
            // 
            // Pnl_Row23
            // 
            this.Pnl_Row23.Dock = DockStyle.Top;
            this.Pnl_Row23.Location = new Point(0, 660);
            this.Pnl_Row23.Name = "Pnl_Row23";
            this.Pnl_Row23.Size = new Size(416, 30);
            this.Pnl_Row23.TabIndex = 22;
            // 
            // Pnl_Row22
            // 
            this.Pnl_Row22.Dock = DockStyle.Top;
            this.Pnl_Row22.Location = new Point(0, 630);
            this.Pnl_Row22.Name = "Pnl_Row22";
            this.Pnl_Row22.Size = new Size(416, 30);
            this.Pnl_Row22.TabIndex = 21;
            // 
            // Pnl_Row21
            // 
            this.Pnl_Row21.Dock = DockStyle.Top;
            this.Pnl_Row21.Location = new Point(0, 600);
            this.Pnl_Row21.Name = "Pnl_Row21";
            this.Pnl_Row21.Size = new Size(416, 30);
            this.Pnl_Row21.TabIndex = 20;
            // 
            // Pnl_Row20
            // 
            this.Pnl_Row20.Dock = DockStyle.Top;
            this.Pnl_Row20.Location = new Point(0, 570);
            this.Pnl_Row20.Name = "Pnl_Row20";
            this.Pnl_Row20.Size = new Size(416, 30);
            this.Pnl_Row20.TabIndex = 19;
            // 
            // Pnl_Row19
            // 
            this.Pnl_Row19.Dock = DockStyle.Top;
            this.Pnl_Row19.Location = new Point(0, 540);
            this.Pnl_Row19.Name = "Pnl_Row19";
            this.Pnl_Row19.Size = new Size(416, 30);
            this.Pnl_Row19.TabIndex = 18;
            // 
            // Pnl_Row18
            // 
            this.Pnl_Row18.Dock = DockStyle.Top;
            this.Pnl_Row18.Location = new Point(0, 510);
            this.Pnl_Row18.Name = "Pnl_Row18";
            this.Pnl_Row18.Size = new Size(416, 30);
            this.Pnl_Row18.TabIndex = 17;
            // 
            // Pnl_Row17
            // 
            this.Pnl_Row17.Dock = DockStyle.Top;
            this.Pnl_Row17.Location = new Point(0, 480);
            this.Pnl_Row17.Name = "Pnl_Row17";
            this.Pnl_Row17.Size = new Size(416, 30);
            this.Pnl_Row17.TabIndex = 16;
            // 
            // Pnl_Row16
            // 
            this.Pnl_Row16.Dock = DockStyle.Top;
            this.Pnl_Row16.Location = new Point(0, 450);
            this.Pnl_Row16.Name = "Pnl_Row16";
            this.Pnl_Row16.Size = new Size(416, 30);
            this.Pnl_Row16.TabIndex = 15;
            // 
            // Pnl_Row15
            // 
            this.Pnl_Row15.Dock = DockStyle.Top;
            this.Pnl_Row15.Location = new Point(0, 420);
            this.Pnl_Row15.Name = "Pnl_Row15";
            this.Pnl_Row15.Size = new Size(416, 30);
            this.Pnl_Row15.TabIndex = 14;
            // 
            // Pnl_Row14
            // 
            this.Pnl_Row14.Dock = DockStyle.Top;
            this.Pnl_Row14.Location = new Point(0, 390);
            this.Pnl_Row14.Name = "Pnl_Row14";
            this.Pnl_Row14.Size = new Size(416, 30);
            this.Pnl_Row14.TabIndex = 13;
            // 
            // Pnl_Row13
            // 
            this.Pnl_Row13.Dock = DockStyle.Top;
            this.Pnl_Row13.Location = new Point(0, 360);
            this.Pnl_Row13.Name = "Pnl_Row13";
            this.Pnl_Row13.Size = new Size(416, 30);
            this.Pnl_Row13.TabIndex = 12;
            // 
            // Pnl_Row12
            // 
            this.Pnl_Row12.Dock = DockStyle.Top;
            this.Pnl_Row12.Location = new Point(0, 330);
            this.Pnl_Row12.Name = "Pnl_Row12";
            this.Pnl_Row12.Size = new Size(416, 30);
            this.Pnl_Row12.TabIndex = 11;
            // 
            // Pnl_Row11
            // 
            this.Pnl_Row11.Dock = DockStyle.Top;
            this.Pnl_Row11.Location = new Point(0, 300);
            this.Pnl_Row11.Name = "Pnl_Row11";
            this.Pnl_Row11.Size = new Size(416, 30);
            this.Pnl_Row11.TabIndex = 10;
            // 
            // Pnl_Row10
            // 
            this.Pnl_Row10.Dock = DockStyle.Top;
            this.Pnl_Row10.Location = new Point(0, 270);
            this.Pnl_Row10.Name = "Pnl_Row10";
            this.Pnl_Row10.Size = new Size(416, 30);
            this.Pnl_Row10.TabIndex = 9;
            // 
            // Pnl_Row9
            // 
            this.Pnl_Row9.Dock = DockStyle.Top;
            this.Pnl_Row9.Location = new Point(0, 240);
            this.Pnl_Row9.Name = "Pnl_Row9";
            this.Pnl_Row9.Size = new Size(416, 30);
            this.Pnl_Row9.TabIndex = 8;
            // 
            // Pnl_Row8
            // 
            this.Pnl_Row8.Dock = DockStyle.Top;
            this.Pnl_Row8.Location = new Point(0, 210);
            this.Pnl_Row8.Name = "Pnl_Row8";
            this.Pnl_Row8.Size = new Size(416, 30);
            this.Pnl_Row8.TabIndex = 7;
            // 
            // Pnl_Row7
            // 
            this.Pnl_Row7.Dock = DockStyle.Top;
            this.Pnl_Row7.Location = new Point(0, 180);
            this.Pnl_Row7.Name = "Pnl_Row7";
            this.Pnl_Row7.Size = new Size(416, 30);
            this.Pnl_Row7.TabIndex = 6;
            // 
            // Pnl_Row6
            // 
            this.Pnl_Row6.Dock = DockStyle.Top;
            this.Pnl_Row6.Location = new Point(0, 150);
            this.Pnl_Row6.Name = "Pnl_Row6";
            this.Pnl_Row6.Size = new Size(416, 30);
            this.Pnl_Row6.TabIndex = 5;
            // 
            // Pnl_Row5
            // 
            this.Pnl_Row5.Dock = DockStyle.Top;
            this.Pnl_Row5.Location = new Point(0, 120);
            this.Pnl_Row5.Name = "Pnl_Row5";
            this.Pnl_Row5.Size = new Size(416, 30);
            this.Pnl_Row5.TabIndex = 4;
            // 
            // Pnl_Row4
            // 
            this.Pnl_Row4.Dock = DockStyle.Top;
            this.Pnl_Row4.Location = new Point(0, 90);
            this.Pnl_Row4.Name = "Pnl_Row4";
            this.Pnl_Row4.Size = new Size(416, 30);
            this.Pnl_Row4.TabIndex = 3;
            // 
            // Pnl_Row3
            // 
            this.Pnl_Row3.Dock = DockStyle.Top;
            this.Pnl_Row3.Location = new Point(0, 60);
            this.Pnl_Row3.Name = "Pnl_Row3";
            this.Pnl_Row3.Size = new Size(416, 30);
            this.Pnl_Row3.TabIndex = 2;
            // 
            // Pnl_Row2
            // 
            this.Pnl_Row2.Dock = DockStyle.Top;
            this.Pnl_Row2.Location = new Point(0, 30);
            this.Pnl_Row2.Name = "Pnl_Row2";
            this.Pnl_Row2.Size = new Size(416, 30);
            this.Pnl_Row2.TabIndex = 1;
            // 
            // Pnl_Row1
            // 
            this.Pnl_Row1.Dock = DockStyle.Top;
            this.Pnl_Row1.Location = new Point(0, 0);
            this.Pnl_Row1.Name = "Pnl_Row1";
            this.Pnl_Row1.Size = new Size(416, 30);
            this.Pnl_Row1.TabIndex = 0;
            // 
            // RGPlanView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Font = new Font("微软雅黑", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RGPlanView";
            this.Size = new Size(433, 447);
            this.Load += new EventHandler(this.RGPlanView_Load);
            this.Pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
