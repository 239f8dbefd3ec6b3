using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IntelligentPlanning;
using Microsoft.Win32;
using Tests.DataServer;
using Xunit;

namespace Tests.Dialogs
{
    // The template audit's jobs from its Load (the agent login) on the data-server stand-in; every other dialog is recorded and answered Yes
    public class FrmTemplateTests : IClassFixture<StandIn>, IDisposable
    {
        readonly StandIn standIn;
        /// <summary>
        /// The account in use when the test starts; the agent login replaces AppInfo.Account, and
        /// Dispose puts this one back.
        /// </summary>
        readonly ConfigurationStatus.SCAccountData account = AppInfo.Account;
        readonly List<string> dialogs = new List<string>();
        readonly Queue<string> logins = new Queue<string>();
        /// <summary>
        /// Each other dialog is recorded only once, although the timer ticks many times while it
        /// stays open.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Stays true while a login answer waits in BeginInvoke, so later ticks do not dequeue a
        /// second login for the same dialog.
        /// </summary>
        bool busy;

        /// <summary>
        /// The first control with that name anywhere under the parent; indexing throws when there
        /// is none.
        /// </summary>
        static T C<T>(Control pParent, string pName) where T : Control => (T)pParent.Controls.Find(pName, true)[0];

        public FrmTemplateTests(StandIn pStandIn)
        {
            standIn = pStandIn;
            DataServerTests.Load(standIn.Port, false);
            Directory.CreateDirectory(CommFunc.getApplicationDataPath());   // the fixture removes it
            // Removes the app's saved settings so each test starts from defaults; false stops
            // DeleteSubKeyTree from throwing when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree("software\\" + AppInfo.cAppEnName, false);
            Directory.CreateDirectory(Path.Combine(standIn.Dir, "webdata"));
            File.WriteAllText(Path.Combine(standIn.Dir, "webdata", "TypeName.txt"), "JHApp:JHApp-智能计划,CXGJH-人工计划\r\n");
            // Three JHApp templates owned by test, abc1 and ABC, and one CXGJH template that the
            // JHApp search must leave out.
            File.WriteAllText(Path.Combine(standIn.Dir, "templates.json"), "[" + string.Join(",", new[] {
                "{\"ID\":\"1\",\"UserID\":\"test\",\"AppName\":\"JHApp\",\"Name\":\"模板1\",\"Audit\":\"审核中...\"}",
                "{\"ID\":\"2\",\"UserID\":\"abc1\",\"AppName\":\"JHApp\",\"Name\":\"模板2\",\"Audit\":\"审核通过\"}",
                "{\"ID\":\"3\",\"UserID\":\"ABC\",\"AppName\":\"JHApp\",\"Name\":\"模板3\",\"Audit\":\"审核中...\"}",
                "{\"ID\":\"4\",\"UserID\":\"abc2\",\"AppName\":\"CXGJH\",\"Name\":\"模板4\",\"Audit\":\"审核中...\"}" }) + "]");
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree("software\\" + AppInfo.cAppEnName, false);
            AppInfo.Account = account;
        }

        // The dialog on top: the agent login takes the next "ID/password" (none left: cancel), any other is recorded and answered Yes
        void Answer()
        {
            // Application.OpenForms keeps forms in the order they opened, so the last modal one
            // that is not disposed is on top.
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && !o.IsDisposed);
            if (f is FrmDLUserLogin)
            {
                if (busy) return;
                busy = true;
                string[] login = logins.Count == 0 ? null : logins.Dequeue().Split('/');
                f.BeginInvoke(new Action(() =>   // after this tick: a refusal's hint is answered by the next ones
                {
                    if (login == null) C<Button>(f, "Btn_Cancel").PerformClick();
                    else
                    {
                        C<TextBox>(f, "Txt_ID").Text = login[0];
                        C<TextBox>(f, "Txt_PassWord").Text = login[1];
                        C<Button>(f, "Btn_Login").PerformClick();
                    }
                    busy = false;
                }));
            }
            else if (f != null && seen.Add(f))
            {
                // Gathers the dialog and all nested controls breadth first by growing the list
                // while walking it.
                List<Control> all = new List<Control> { f };
                for (int i = 0; i < all.Count; i++) all.AddRange(all[i].Controls.Cast<Control>());
                // The record joins every control's text and, where the form has a private
                // msgbox_text field, adds its value; ?. yields null when the field is absent,
                // which adds nothing.
                dialogs.Add(string.Join("|", all.Select(c => c.Text)) + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f));
                // Setting DialogResult closes a modal dialog.
                f.DialogResult = DialogResult.Yes;
            }
        }

        // FrmTemplate as the entry returns it, shown on an STA thread; pTest runs after its Load
        void Run(Action<FrmTemplate> pTest, params string[] pLogins)
        {
            foreach (string login in pLogins) logins.Enqueue(login);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // The timer belongs to this thread, so it ticks only while this thread pumps
                // messages, such as inside a modal dialog.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try
                {
                    using (FrmTemplate frm = new FrmTemplate())
                    {
                        frm.Show();
                        pTest(frm);
                    }
                }
                catch (Exception ex) { error = ex; }
                // The timer is disposed only after the form, so dialogs raised while the form
                // closes are still answered.
                timer.Dispose();
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrows on the test thread with the full text of the inner failure, its stack trace
            // included.
            if (error != null) throw new Exception(error.ToString());
        }

        // The grid's rows as the user sees them: user ID and audit state of each
        static string Rows(FrmTemplate pFrm)
        {
            DataGridView grid = C<DataGridView>(pFrm, "Egv_TemplateList");
            // Column 1 holds the user ID and column 3 the audit state.
            return string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[3].Value));
        }

        static void Select(FrmTemplate pFrm, params int[] pRows)
        {
            DataGridView grid = C<DataGridView>(pFrm, "Egv_TemplateList");
            grid.ClearSelection();
            foreach (int i in pRows) grid.Rows[i].Selected = true;
        }

        /// <summary>
        /// Every template on the server, in ID order, as "ID audit".
        /// </summary>
        static string Audits() => string.Join(",", SQLData.GetAllTemplateList("").OrderBy(t => t.ID).Select(t => t.ID + " " + t.Audit));

        [Fact]
        public void RefusedLoginsThenCancelCloseTheForm()
        {
            // "agent/bad" is refused for its password, "test/123" for not being an agent, and then
            // the empty queue cancels the login, so the form closes without an account.
            Run(frm =>
            {
                Assert.True(frm.IsDisposed || !frm.Visible);
                Assert.False(AppInfo.Account.LoginStatus);
                Assert.Equal("", AppInfo.Account.ID);
            }, "agent/bad", "test/123");
            Assert.Equal(2, dialogs.Count);
            Assert.Contains("帐号或密码错误", dialogs[0]);
            Assert.Contains("该帐号不是代理帐号", dialogs[1]);
        }

        [Fact]
        public void SearchListsTheAppsTemplatesSortedAndFilters()
        {
            Run(frm =>
            {
                Assert.Equal("模板审核【agent】", frm.Text);
                Assert.Equal("智能计划", C<ComboBox>(frm, "Cbb_AppName").Text);
                C<Button>(frm, "Btn_Search").PerformClick();
                // Only the three JHApp templates are listed, ordered by user ID.
                Assert.Equal("ABC 审核中...,abc1 审核通过,test 审核中...", Rows(frm));
                // The app column and the combo box show the display name from TypeName.txt, not
                // JHApp.
                Assert.Equal("智能计划", C<DataGridView>(frm, "Egv_TemplateList").Rows[0].Cells[0].Value);
                C<TextBox>(frm, "Txt_UserID").Text = "abc";
                C<CheckBox>(frm, "Ckb_UserID").Checked = true;                 // the user filter is case-sensitive
                // "abc" matches abc1 but not ABC.
                Assert.Equal("abc1 审核通过", Rows(frm));
                C<CheckBox>(frm, "Ckb_UserID").Checked = false;
                C<ComboBox>(frm, "Cbb_AuditState").SelectedIndex = 1;          // 审核中
                Assert.Equal("ABC 审核中...,test 审核中...", Rows(frm));
            }, "agent/123");
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ApproveAndRejectTheSelectedTemplates()
        {
            Run(frm =>
            {
                C<Button>(frm, "Btn_Search").PerformClick();
                // After sorting, rows 1 and 2 are abc1 (ID 2) and test (ID 1).
                Select(frm, 1, 2);
                C<Button>(frm, "Btn_AuditYes").PerformClick();
                Assert.Equal("1 审核通过,2 审核通过,3 审核中...,4 审核中...", Audits());
                Select(frm, 0);
                C<Button>(frm, "Btn_AuditNo").PerformClick();
                Assert.Equal("1 审核通过,2 审核通过,3 审核未过,4 审核中...", Audits());
                Assert.Equal("ABC 审核未过,abc1 审核通过,test 审核通过", Rows(frm));
            }, "agent/123");
            // Two dialogs were recorded across the two audit actions, each answered Yes.
            Assert.Equal(2, dialogs.Count);
        }

        [Fact]
        public void DeleteRemovesTheSelectedTemplates()
        {
            Run(frm =>
            {
                C<Button>(frm, "Btn_Search").PerformClick();
                // Rows 2 and 1 are test's 模板1 and abc1's 模板2, the templates with IDs 1 and 2.
                Select(frm, 2, 1);
                C<Button>(frm, "Btn_DeleteTemplate").PerformClick();
                Assert.Equal("3 审核中...,4 审核中...", Audits());
                Assert.Equal("ABC 审核中...", Rows(frm));
            }, "agent/123");
            Assert.Contains("是否删除模板【模板2、模板1】？", dialogs[0]);
            Assert.Contains("删除成功！", dialogs[1]);
        }
    }
}
