/*
 * Drives the X_REG_MANAGER form end to end. It fills toolbar text boxes and calls the form's click
 * handlers by name through Ui, then reads the resulting controls and getters. Each test points the
 * connection-string setting at a database file in a fresh temp folder. Disposing the form and
 * opening a new one then checks what a restart reads back. Any dialog a click opens is answered by
 * a Ui.Answer timer armed just before that click. The "ui" collection makes these tests share the
 * StandIn fixture and run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using X_REG;
using Xunit;

namespace ProjectTests
{
    [Collection("ui")]
    public class ReformatorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty temp folder
        /// and therefore its own database file.
        /// </summary>
        private readonly string database = Path.Combine(Ui.TempDir(), "DB_REGULATOR.db");
        private X_REG_MANAGER manager;

        public ReformatorTests()
        {
            // Assigned before the first form is opened; every form the test reopens later sees the
            // same value and so the same file.
            X_REG.Properties.Settings.Default.DB_REGULATORConnectionString = "Data Source=" + database;
            manager = Open();
        }

        public void Dispose()
        {
            // Disposes whichever form is current, because several tests replace manager after a
            // simulated restart.
            manager.Dispose();
        }

        private static X_REG_MANAGER Open()
        {
            // Ui.Show shows the form and pumps messages for up to five seconds until it becomes
            // the active form.
            return (X_REG_MANAGER)Ui.Show(new X_REG_MANAGER());
        }

        /// <summary>
        /// Reads the form's field by its exact name via reflection; a wrong name or type fails with
        /// an exception rather than a test assertion.
        /// </summary>
        private T Control<T>(string name)
        {
            return Ui.Get<T>(manager, name);
        }

        private void CreateProject(string name)
        {
            Control<ToolStripTextBox>("txtNewReformatorName").Text = name;
            // The handler is invoked directly with the form as sender, so no real mouse click or
            // control state is involved.
            Ui.Click(manager, "btnAddNewReformator_Click");
        }

        private X_REG_CLS AddRegex(string name, string expression, string template, string srcType)
        {
            Control<ToolStripTextBox>("txtNewRegex").Text = name;
            Ui.Click(manager, "btnAddNewRegex_Click");
            // The new expression is taken as the last item of xregs. Its expression, template and
            // source type are then set on that object directly.
            X_REG_CLS x = (X_REG_CLS)manager.xregs[manager.xregs.Count - 1];
            x.setExpression(expression);
            x.setTemplate(template);
            x.setSrcType(srcType);
            return x;
        }

        private void Run()
        {
            Ui.Click(manager, "btnProcessReformator_Click");
        }

        private ToolStripComboBox Projects
        {
            get { return Control<ToolStripComboBox>("cbSelectReformator"); }
        }

        [Fact]
        public void ProjectWithTwoExpressionsRunsSavesAndComesBackAfterARestart()
        {
            CreateProject("paren");
            manager.setGloInput("x=1;y=2");
            manager.setGloTemplate("namen: {namen}, waarden: {waarden}");
            // Applied to the global input "x=1;y=2", (\w)=\d matches twice with template $1,
            // giving "x" and "y". These fill {namen} as "xy".
            AddRegex("namen", @"(\w)=\d", "$1", "GLO INPUT");
            // This expression reads its own TEXT input "a=7 b=8" and renders each match as "[7]"
            // and "[8]". Together they fill {waarden} as "[7][8]".
            X_REG_CLS waarden = AddRegex("waarden", @"=(?<w>\d)", "[${w}]", "TEXT");
            waarden.setInput("a=7 b=8");
            Run();
            Assert.Equal("namen: xy, waarden: [7][8]", Control<TextBox>("txtGloOutput").Text);
            // After a run the global tab control is expected on its fourth page.
            Assert.Equal(3, Control<TabControl>("gloTabControl").SelectedIndex);
            Ui.Click(manager, "btnSaveReformator_Click");
            manager.Dispose();

            // The new form reads the same database file, standing in for a restart of the
            // application.
            manager = Open();
            Assert.Equal("paren", manager.getReformatorName());
            Assert.Equal("x=1;y=2", manager.getGloInput());
            Assert.Equal(2, manager.xregs.Count);
            // Expression tabs show their name wrapped in braces.
            Assert.Equal("{namen}", Control<TabControl>("tcXRegs").TabPages[0].Text);
            X_REG_CLS loaded = (X_REG_CLS)manager.xregs[1];
            Assert.Equal("a=7 b=8", loaded.getInputText());
            Assert.Equal("TEXT", loaded.getSrcType());
            Run();
            Assert.Equal("namen: xy, waarden: [7][8]", Control<TextBox>("txtGloOutput").Text);
        }

        [Fact]
        public void ProjectsAreCreatedWithUniqueNamesSelectedAndDeleted()
        {
            // The main tab control stays hidden until a project exists.
            Assert.False(Control<TabControl>("gloTabControl").Visible);
            CreateProject("een");
            CreateProject("twee");
            Assert.Equal(2, Projects.Items.Count);
            Assert.Equal("twee", manager.getReformatorName());

            // Armed before the duplicate name so the dialog it opens is closed with OK. Ui.Answer
            // records the caption, then ": ", then the child texts. A result starting with ": "
            // therefore means the dialog had an empty caption.
            Func<string> unique = Ui.Answer(DialogResult.OK);
            CreateProject("een");
            Assert.StartsWith(": ", unique());
            Assert.Equal(2, Projects.Items.Count);

            // Changing the selection loads that project into the form.
            Projects.SelectedIndex = 0;
            Assert.Equal("een", manager.getReformatorName());
            Func<string> confirm = Ui.Answer(DialogResult.OK);
            Ui.Click(manager, "btnRemoveReformator_Click");
            Assert.StartsWith("Delete Reformator", confirm());
            Assert.Equal(1, Projects.Items.Count);
            Assert.Equal("twee", manager.getReformatorName());
        }

        [Fact]
        public void ExpressionTabsHaveUniqueNamesAndARemovedOneIsDeletedOnSave()
        {
            CreateProject("tabs");
            AddRegex("a", "a", "", "TEXT");
            Func<string> unique = Ui.Answer(DialogResult.OK);
            Control<ToolStripTextBox>("txtNewRegex").Text = "a";
            Ui.Click(manager, "btnAddNewRegex_Click");
            // Only checks that some dialog appeared for the duplicate name "a".
            Assert.NotNull(unique());
            AddRegex("b", "b", "", "TEXT");
            Ui.Click(manager, "btnSaveReformator_Click");
            TabControl tabs = Control<TabControl>("tcXRegs");
            Assert.Equal(2, tabs.TabPages.Count);

            // The removed tab is the first one, "{a}"; the second save must delete it from the
            // database.
            tabs.SelectedIndex = 0;
            Ui.Click(manager, "btnRemoveRegex_Click");
            Assert.Equal(1, tabs.TabPages.Count);
            Ui.Click(manager, "btnSaveReformator_Click");
            manager.Dispose();
            manager = Open();
            Assert.Equal(1, manager.xregs.Count);
            Assert.Equal("{b}", ((X_REG_CLS)manager.xregs[0]).getName());
        }

        [Fact]
        public void InputsAreFetchedOverHttp()
        {
            HttpListener listener = new HttpListener();
            int port = Ui.FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Answers exactly two requests, one for the global input and one for the expression.
            // The body is "prijs=" plus the path without slashes, so "/12" yields "prijs=12".
            Thread server = new Thread(delegate()
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("prijs=" + context.Request.Url.AbsolutePath.Trim('/'));
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                CreateProject("web");
                manager.setSrcType("HTTP");
                foreach (string box in new[] { "txtNewReformatorName", "txtNewRegex", "txtUrl" })
                    Assert.True(Control<ToolStripTextBox>(box).Control.Width >= 100, box);
                manager.setUrl("http://127.0.0.1:" + port + "/12");
                Ui.Click(manager, "getInputBySrcType_Click");
                Assert.Equal("prijs=12", manager.getGloInput());

                // During Run this HTTP-sourced expression fetches "/34". "prijs=34" becomes "EUR
                // 34", and the fetched body is kept as its input text.
                X_REG_CLS x = AddRegex("prijs", @"prijs=(\d+)", "EUR $1", "HTTP");
                x.setUrl("http://127.0.0.1:" + port + "/34");
                manager.setGloTemplate("{prijs}");
                Run();
                Assert.Equal("EUR 34", Control<TextBox>("txtGloOutput").Text);
                Assert.Equal("prijs=34", x.getInputText());
            }
            finally
            {
                // Closing in finally releases the port even when an assertion above fails.
                listener.Close();
            }
        }

        [Fact]
        public void ExitAsksToSaveANewExpression()
        {
            CreateProject("sluiten");
            AddRegex("nieuw", "n", "", "TEXT");
            // Yes on the "Save&Exit?" prompt should save the unsaved expression and hide the form.
            Func<string> prompt = Ui.Answer(DialogResult.Yes);
            Ui.Click(manager, "exitToolStripMenuItem_Click");
            Assert.StartsWith("Save&Exit?", prompt());
            Assert.False(manager.Visible);
            manager.Dispose();
            manager = Open();
            Assert.Equal("{nieuw}", ((X_REG_CLS)manager.xregs[0]).getName());
        }
        [Fact]
        public void HelpAndContactOpenTheirPagesInTheHelpViewer()
        {
            string dir = Ui.TempDir();
            string viewer = Path.Combine(dir, "viewer");
            // The script appends all its arguments as one line to the file "opened", so each page
            // the form opens adds a line.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" >> \"" + Path.Combine(dir, "opened") + "\"\n");
            Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Ui.Click(manager, "helpToolStripMenuItem_Click");
            Ui.Click(manager, "coderToolStripMenuItem_Click");
            // Waits up to five seconds for two lines, one per menu item.
            Assert.True(Ui.Pump(() => File.Exists(Path.Combine(dir, "opened")) && File.ReadAllLines(Path.Combine(dir, "opened")).Length == 2, 5000));
            Assert.Contains("http://www.tools.example/project/reformator", File.ReadAllLines(Path.Combine(dir, "opened")));
            Assert.Contains("http://www.tools.example/contact", File.ReadAllLines(Path.Combine(dir, "opened")));
        }
    }
}
