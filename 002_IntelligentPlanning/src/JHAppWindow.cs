/*
 * Declares the main window's controls and shared state, and exposes read-only properties that
 * other code uses to query the window. Two getters read the first selected cell of the play-type
 * and play-name grids, NextExpect parses the second word out of the next-expect label, and
 * GetOpenDataFirstExpect and GetPlayCodeCount read from the static AppInfo data rather than from
 * controls. OpenDataPath and TemplatePath build folder paths under the directory returned by
 * CommFunc.getDllPath, and the template path adds the current account ID so each account gets its
 * own folder. Every property is recomputed on each access, and none caches a value. Dispose
 * releases the component container before the base form cleans up.
 */
using IntelligentPlanning.ExDataGridView;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// 应用软件主窗口
    /// </summary>
    public partial class JHAppWindow : Form
    {
        /// <summary>
        /// 最小计划期数 20
        /// </summary>
        public const Int32 MinPlanExpect = 20;
        /// <summary>
        /// 最大计划行数 50
        /// </summary>
        public const Int32 MaxPlanCount = 50;
        /// <summary>
        /// 最大格式1长度 200
        /// </summary>
        public const Int32 MaxFormat1 = 200;
        /// <summary>
        /// 最大格式2长度 50
        /// </summary>
        public const Int32 MaxFormat2 = 50;

        /// <summary>
        /// Container that Dispose releases; it stays null unless something assigns it, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel Pnl_Main;
        private NotifyIcon Nic_Hint;
        private ToolStripMenuItem Tsm_VisForm;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Tsm_ColseForm;
        private ToolTip Tot_Hint;
        private ExpandGirdView Egv_PlanListEgv_NumList;
        private ContextMenuStrip Cms_Play;
        private ContextMenuStrip Cms_Menu;
        private ToolStripMenuItem Tsm_Vis;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Tsm_Colse;
        private Timer Tim_NextExpect;
        private Panel Pnl_Plan;
        private ExpandGirdView Egv_PlanList;
        private ExpandGirdView Egv_PlayNameList;
        private Panel Pnl_PlanInfo1;
        private Button Btn_PlanRefresh;
        private ComboBox Cbb_CodeCount;
        private Label Lbl_CodeCount;
        private ComboBox Cbb_Cycle;
        private Label Lbl_Cycle;
        private ComboBox Cbb_PlanExpect;
        private Label Lbl_PlanExpect;
        private ComboBox Cbb_SelectFormula;
        private Label Lbl_SelectPlan;
        private Panel Pnl_Formula;
        private Panel Pnl_PlanInfo3;
        private Label Lbl_ZJLValue;
        private Label Lbl_ZJLKey;
        private Label Lbl_LGValue;
        private Label Lbl_LGKey;
        private Label Lbl_LZKey;
        private Label Lbl_LZValue;
        private Button Btn_CopyPlan;
        private Button Btn_Search;
        private LinkLabel Lbl_Web;
        private ToolStripStatusLabel Tsp_PeopleKey;
        private ToolStripStatusLabel Tsp_PeopleValue;
        private ToolStripStatusLabel Tsp_LoginKey;
        private ToolStripStatusLabel Tsp_LoginValue;
        private StatusStrip Stp_Hint;
        private Panel Pnl_Info;

        #region （主界面）计划选项卡界面
        private TabControl Tab_Main;
        private TabPage Tap_Plan;
        #endregion

        #region （主界面）模板选项卡界面
        private TabPage Tap_Template;
        private Panel Pnl_TemplateInfo;
        private Panel Pnl_Template;
        private Panel Pnl_TemplateMain;
        private Panel Pnl_TemplateView;
        private CheckBox Ckb_PlanValue;
        private CheckBox Ckb_WinExpect;
        private CheckBox Ckb_YesRate;
        private CheckBox Ckb_PlanUp;
        private TextBox Txt_TemplateRemark;
        private TextBox Txt_TemplateNo;
        private TextBox Txt_TemplateYes;
        private TextBox Txt_TemplateRun;
        private TextBox Txt_TemplateSign;
        private TextBox Txt_TemplateName;
        private Panel Pnl_TemplateLeft;
        private Label Lbl_TemplateView;
        private Label Lbl_TemplateRemark;
        private Label Lbl_TemplateNo;
        private Label Lbl_TemplateYes;
        private Label Lbl_TemplateRun;
        private Label Lbl_TemplateSign;
        private Label Lbl_TemplateName;
        private Panel Pnl_TemplateHint;
        private Panel Pnl_TemplateHintMain;
        private Panel Pnl_TemplateBottom;
        private Label Lbl_TemplateHint4;
        private Label Lbl_TemplateHint1;
        private Label Lbl_TemplateHint2;
        private ExpandGirdView Egv_TemplateList;
        private Panel Pnl_TemplateTop;
        #endregion

        #region （主界面）QQ群发送界面
        private TabPage Tap_QQSend;
        private Panel Pnl_QQSend;
        private ExpandGirdView Egv_QQSendList;
        private Panel Pnl_QQSendRight;
        private Label Lbl_IntervalHint;
        private NumericUpDown Nm_Interval;
        private Label Lbl_Interval;
        private CheckBox Ckb_QQSendTime;
        private Button Btn_RefreshQQSendList;
        private Button Btn_AddTemplate;
        private Button Btn_DeleteTemplate;
        private Button Btn_SaveTemplate;
        private Button Btn_CopyTemplate;
        #endregion

        #region （主界面）开奖号码界面
        private Panel Pnl_OpenData;
        private ExpandGirdView Egv_DataList;
        private Panel Pnl_DataBottom2;
        private Button Btn_RefreshData;
        private Label Lbl_DataExpect;
        private NumericUpDown Nm_DataExpect;
        private Panel Pnl_DataBottom1;
        private Panel Pnl_SelectLottery;
        private ComboBox Cbb_Lottery;
        private Label Lbl_Lottery;
        #endregion

        #region 公共界面
        private ExpandGirdView Egv_NoticeList;
        private Panel Pnl_PlayType;
        private Panel Pnl_PlayName;
        private Panel Pnl_PlanMain;
        private Label Lbl_PlanTemplate;
        private ComboBox Cbb_PlanTemplate;
        private TabControl Tab_Plan;
        private TabPage Tap_PlanList;
        private TabPage Tap_PlanText;
        private TextBox Txt_PlanValue;
        private ExpandGirdView Egv_PlayTypeList;
        private CheckBox Ckb_MinWindow;
        private Label Lbl_TemplateHint3;
        private Button Btn_QQSendPlan;
        private TextBox Txt_ReplaceChar;
        private Label Lbl_ReplaceChar;
        private TextBox Txt_FindChar;
        private Label Lbl_FindChar;
        private CheckBox Ckb_ClosePlanSend;
        private CheckBox Ckb_PlanSend;
        private ToolStripStatusLabel Tsp_QQKey;
        private ToolStripStatusLabel Tsp_QQValue;
        private ToolStripStatusLabel Tsp_QQGroupKey;
        private ToolStripStatusLabel Tsp_QQGroupValue;
        private NumericUpDown Nm_PlanRowNum;
        private Label Lbl_PlanRowNum;
        private Panel Pnl_Scroll;
        private CustomControls.ScrollingText Sct_Notice;
        private Panel Pnl_NoticeLeft;
        private PictureBox Pic_Notice;
        private Panel Pnl_InfoRight;
        private CheckBox Ckb_OpenHint;
        private CheckBox Ckb_Data;
        private CheckBox Ckb_CloseMin;
        private Label Lbl_PlanBackColor;
        private CustomControls.ColorComboBox CCb_PlanBackColor;
        private CustomControls.ColorComboBox CCb_PlanForeColor;
        private Label Lbl_PlanForeColor;
        private TabPage Tap_TrendView;
        private CustomControls.TrendView TV_Main;
        #endregion

        private Panel Pnl_Top;
        private Panel Pnl_Expect;
        private CheckBox Ckb_HMBG;
        private CheckBox Ckb_XYPT;
        private Panel Pnl_CurrentExpect;
        private Panel Pnl_CurrentCode1;
        private Label Lbl_CurrentCode2;
        private Label Lbl_CurrentCode1;
        private Label Lbl_CurrentCode5;
        private Label Lbl_CurrentCode4;
        private Label Lbl_CurrentCode3;
        private Panel Pnl_CurrentCode2;
        private CustomControls.PK10CodeLineSmall PK_CodeSmall;
        private Label Lbl_NextExpect;
        private Label Lbl_NextTime;
        private Label Lbl_CurrentExpect;
        private Panel Pnl_GG;
        private CustomControls.PictureSwitch Piw_Main;
        private CheckBox Ckb_GFLottery;

        private Boolean _RunEvent;
        public Int32 CombinaTotal;
        public Int32 CombinaTotal1;
        public Int32 CombinaTotal2;
        private WorkThread.MainThread mainThread;
        public FrmRunProgress runProgress;
        private ImageList imageStrip;
        /// <summary>
        /// Lists that group controls by kind (check boxes, labels, browsers, combo boxes) or by
        /// role; as fields they start out null, so any code walking them must run after they are
        /// created.
        /// </summary>
        private List<CheckBox> CheckBoxList;
        private List<CheckBox> StandardList;
        private List<Label> LabelList;
        private List<WebBrowser> WebBrowserList;
        private List<ComboBox> ComboBoxList;
        public String[] Args;
        private List<Control> ControlList;
        private List<Control> SpecialControlList;
        private List<Control> PlanControlList;
        private List<Control> PlanSpecialControlList;
        
        /// <summary>
        /// 获取玩法类型
        /// </summary>
        public String GetPlayType
        {
            // Returns the text of the first entry in SelectedCells of Egv_PlayTypeList; with
            // several cells selected, that entry is whichever the grid lists first, not
            // necessarily the top row.
            get
            {
                // An empty string is the result when the grid has no rows or nothing is selected,
                // so callers can test for "" instead of catching an index error.
                String PlayType = "";
                if (Egv_PlayTypeList.Rows.Count > 0 && Egv_PlayTypeList.SelectedCells.Count > 0)
                    PlayType = Egv_PlayTypeList.SelectedCells[0].Value.ToString();
                return PlayType;
            }
        }

        /// <summary>
        /// 获取玩法名称
        /// </summary>
        public String GetPlayName
        {
            get
            {
                // Same pattern as GetPlayType, but it reads Egv_PlayNameList; the two checks are
                // independent, so a play name can be returned even when no play type is selected.
                String PlayName = "";
                // Both conditions are needed: a grid can have rows but an empty selection, and
                // SelectedCells[0] would then throw.
                if (Egv_PlayNameList.Rows.Count > 0 && Egv_PlayNameList.SelectedCells.Count > 0)
                    PlayName = Egv_PlayNameList.SelectedCells[0].Value.ToString();
                return PlayName;
            }
        }

        /// <summary>
        /// 获取开奖号码文件存储的路径
        /// </summary>
        public String OpenDataPath => CommFunc.getDllPath() + "\\OpenCode\\";

        /// <summary>
        /// 获取官方网站的下一期数
        /// </summary>
        public String NextExpect
        {
            // Reads the label text rather than a stored field, so the value is only as current as
            // the last update of Lbl_NextExpect.
            get
            {
                // An empty label yields "" here; without this check, "".Split(' ') returns a
                // single element and the [1] index below would throw.
                if (Lbl_NextExpect.Text == "")
                    return "";
                // Takes the second space-separated word: for text "Next 123" the split gives
                // ["Next", "123"] and "123" is returned. Non-empty text must contain a space,
                // since Split(' ') on text without one yields a single element.
                return Lbl_NextExpect.Text.Split(' ')[1];
            }
        }

        /// <summary>
        /// 获取已开盘数据中的第一期
        /// </summary>
        public ConfigurationStatus.OpenData GetOpenDataFirstExpect
        {
            get
            {
                // Null, not an exception, signals an empty AppInfo.DataList; callers must check
                // for null before using the result.
                if (AppInfo.DataList.Count <= 0)
                    return null;
                // Returns the element at index 0 as it is, so the list's own ordering decides
                // which draw counts as the first expect.
                return AppInfo.DataList[0];
            }
        }

        /// <summary>
        /// 获取玩法号码个数
        /// </summary>
        public Int32 GetPlayCodeCount
        {
            // Looks up AppInfo.Current.Lottery on every read, so the count follows whatever
            // lottery is current at that moment rather than the one active when the window opened.
            get => AppInfo.Current.Lottery.CodeList.Count;
        }

        /// <summary>
        /// 获取模板文件存储的路径
        /// </summary>
        public static String TemplatePath => CommFunc.getDllPath() + "\\Template\\" + AppInfo.Account.ID + "\\";

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // When disposing is false, only the base cleanup runs; the null check covers a
            // container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base Form disposal runs in both cases and comes after the container, so the form's
            // own resources are released last.
            base.Dispose(disposing);
        }
    }
}
