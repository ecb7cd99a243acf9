/*
 * Manages reformator projects and their regex entries (x-regs) in a WinForms window whose data
 * lives in the TBL_REFORMATOR and TBL_REGEX tables, reached through typed table adapters. Choosing
 * a project calls ResetRegs, which clears the form, builds one tab per stored x-reg of that
 * project and fills the global input, template, source type and URL. Changes to x-regs wait in
 * three queues (create, delete, update) until SaveAll writes them, deletions first so that a
 * removed x-reg is also dropped from the other two queues. RunProject feeds each x-reg its input,
 * processes it and puts its output in place of its braced name in the global template. The
 * isResetting and isChanging flags stop selection events raised during rebinding from starting a
 * second reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using REFORMATOR;
using System.Web;
using System.Web.UI;

namespace X_REG
{
    public partial class X_REG_MANAGER : Form
    {
        /// <summary>
        /// X-regs added since the last save; SaveAll inserts them, and canClose reports the form
        /// closable only while this queue is empty.
        /// </summary>
        private Queue<X_REG_CLS> unCreatedQ = new Queue<X_REG_CLS>(); // x-regs need to create 
        /// <summary>
        /// Removed x-regs; SaveAll deletes the ones that already have a database id and removes
        /// them from the other two queues first.
        /// </summary>
        private Queue<X_REG_CLS> unDeletedQ = new Queue<X_REG_CLS>(); // x-regs need to delete  
        /// <summary>
        /// ResetRegs fills this with every x-reg it loads, so each save rewrites all stored x-regs
        /// of the project, whether changed or not.
        /// </summary>
        private Queue<X_REG_CLS> updateQ = new Queue<X_REG_CLS>();    // x-regs need to update
        /// <summary>
        /// Result of the most recent RunProject, built from the template one x-reg at a time before
        /// it is copied to the output box.
        /// </summary>
        public string strGloOutput = "";
        /// <summary>
        /// -1 means no project is loaded; SaveProject and btnRemoveReformator_Click return at once
        /// in that case.
        /// </summary>
        private int projectId = -1;      // id of current project
        private string projectName = "";   // name of current project
        /// <summary>
        /// Kept in the same order as the tcXRegs tab pages, because RunProject selects tab i while
        /// processing entry i.
        /// </summary>
        public ArrayList xregs = new ArrayList(); // x-regs list
        public Hashtable xregsName = new Hashtable();

        /// construct
        public X_REG_MANAGER()
        {
            // 1: init windows form components created by Visual Studio
            this.InitializeComponent();

            // Binds the project combo box and sets control states from how many projects exist;
            // with none, the working area stays hidden.
            this.ResetWholeForm();
        }

        /// <summary>
        /// Runs the x-regs in list order; each output replaces every occurrence of that x-reg's
        /// braced name in the text built so far, so a later x-reg also sees names inside outputs
        /// inserted earlier. Example: template "Total: {price}" and x-reg "{price}" with output
        /// "12" give "Total: 12".
        /// </summary>
        private void RunProject()
        {
            AppendLog("Run project '" + this.projectName + "'.");
            strGloOutput = this.txtGloFormat.Text;
            for (int i = 0; i < xregs.Count; i++)
            {
                X_REG_CLS x = (X_REG_CLS)xregs[i];
                // X-regs whose source is the global input get the current global text before
                // processing, and only when it differs from what they already hold.
                if ((x.getSrcType() == "GLO INPUT") && (x.getInputText() != txtGloInput.Text))
                {
                    x.setInput(txtGloInput.Text);
                }
                // Switching to the x-reg's tab makes the one being processed visible; this relies
                // on tab order matching list order.
                this.tcXRegs.SelectTab(i);
                AppendLog("Process '" + x.getName() + "..");
                x.process();
                strGloOutput = strGloOutput.Replace(x.getName(), x.getOutput());
                AppendLog("Process  " + x.getName() + " finished.");
            }
            this.txtGloOutput.Text = strGloOutput;
            // Index 3 is the GLO OUTPUT page, the fourth page added to gloTabControl.
            this.gloTabControl.SelectTab(3);
            AppendLog("Run project '" + this.projectName + "' finished.");
        }

        /// <summary>
        /// Returns true when an x-reg named "{name}" exists, and shows a message and focuses the
        /// name box in that case; callers pass the name without braces.
        /// </summary>
        private bool ExistReg(string name)
        {
            for (int i = 0; i < xregs.Count; i++)
            {
                X_REG_CLS x = (X_REG_CLS)xregs[i];
                if (x.getName() == ("{" + name + "}"))
                {
                    MessageBox.Show("Tab Name Must Be Unique!");
                    txtNewRegex.Focus();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates an x-reg named "{strRegName}", for example "price" becomes "{price}", adds its
        /// tab and queues it for insertion. When a tab is selected, the new x-reg starts as a copy
        /// of that tab's expression, input, source type, URL and template. Returns false without
        /// changes when the name is already taken.
        /// </summary>
        private bool AddXReg(string strRegName)
        {
            X_REG_CLS currentX = null;
            string tabTitle;

            // The selected x-reg is looked up before the duplicate check, since it is read only
            // later, when copying its settings.
            if (tcXRegs.SelectedTab != null)
            {
                tabTitle = tcXRegs.SelectedTab.Text;
                currentX = GetXRegByName(tabTitle);
            }

            // name duplication
            if (ExistReg(strRegName))
            {
                return false;
            }

            // 1:
            X_REG_CLS x = new X_REG_CLS(this);

            // 2:
            strRegName = "{" + strRegName + "}";
            x.setName(strRegName);

            if (tcXRegs.SelectedTab != null)
            {
                x.setExpression(currentX.getExpression());
                x.setInput(currentX.getInputText());
                x.setSrcType(currentX.getSrcType());
                x.setUrl(currentX.getUrl());
                x.setTemplate(currentX.getTemplate());
            }

            // creae new tab page
            TabPage newTabPage = getNewTabPage(strRegName, x);
            tcXRegs.TabPages.Add(newTabPage);
            xregs.Add(x);
            // The x-reg has no database id yet; it is written only by the next SaveAll.
            unCreatedQ.Enqueue(x);

            return true;
        }

        private void AddXRegFromName(object sender, EventArgs e)
        {
            AddXReg(txtNewRegex.Text);
        }

        private void RunProject_Click(object sender, EventArgs e)
        {
            RunProject();
        }

        /// <summary>
        /// Closing each adapter's connection before Fill lets Fill open and close it itself; both
        /// tables are then loaded into the shared dataset.
        /// </summary>
        private void X_REG_MANAGER_Load(object sender, EventArgs e)
        {
            this.tblRegexTableAdapter.Connection.Close();
            this.tblRegexTableAdapter.Fill(this.dbRegulatorDataSet.TBL_REGEX);


            // check TBL_REFORMATOR
            this.tblReformatorTableAdapter.Connection.Close();
            this.tblReformatorTableAdapter.Fill(this.dbRegulatorDataSet.TBL_REFORMATOR);

            this.Focus();

        }

        /// <summary>
        /// Queries the project table fresh and returns the ID of the first row whose name matches
        /// exactly, or -1 when none does; -1 is also the "no project" value of projectId.
        /// </summary>
        private int GetReformatorIdByName(string name)
        {
            DataTable targetTable = this.tblReformatorTableAdapter.GetData();
            foreach (DataRow row in targetTable.Rows)
            {
                if (row["REFORMATOR_NAME"].ToString() == name)
                {
                    return int.Parse(row["ID"].ToString());
                }
            }
            return -1;
        }

        /// <summary>
        /// Inserts a project with an empty global input, empty template and URL and source type
        /// "TEXT", then refills the dataset; returns false and inserts nothing when the name
        /// already exists.
        /// </summary>
        private bool AddReformator(string name)
        {
            if (GetReformatorIdByName(name) == -1)
            {
                this.tblReformatorTableAdapter.Connection.Close();
                // insert to table
                this.tblReformatorTableAdapter.Insert(name, StrToByteArray(""), "", "TEXT", "");
                // update UI
                this.tblReformatorTableAdapter.Fill(this.dbRegulatorDataSet.TBL_REFORMATOR);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a new queue without any entry that has xReg's name, or the same queue object
        /// when xReg is not in it. Matching is by name, so every entry sharing that name is
        /// dropped.
        /// </summary>
        private Queue<X_REG_CLS> cancelOne(Queue<X_REG_CLS> xOne, X_REG_CLS xReg)
        {
            Queue<X_REG_CLS> newQ = new Queue<X_REG_CLS>();

            if (xOne.Contains(xReg))
            {
                for (int i = 0; i < xOne.Count; i++)
                {
                    if (xOne.ElementAt(i).getName() != xReg.getName())
                    {
                        newQ.Enqueue(xOne.ElementAt(i));
                    }
                }
                return newQ;
            }

            return xOne;
        }

        /// <summary>
        /// Input texts are stored as UTF-8 bytes in the database; ByteArrayToStr reverses this when
        /// loading.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            return System.Text.Encoding.UTF8.GetBytes(str);
        }

        public static string ByteArrayToStr(byte[] dBytes)
        {
            return System.Text.Encoding.UTF8.GetString(dBytes);
        }

        /// <summary>
        /// Writes pending x-reg changes and the project's global fields, then reloads the project
        /// from the database through ResetRegs. Order matters: deletions run first and cancel
        /// queued creates and updates of the same x-reg, so one added and removed before saving is
        /// never inserted; inserts follow, then updates.
        /// </summary>
        private void SaveAll()
        {

            // save all regex
            bool hasTab = false;
            // The selected tab index is remembered because the reload below rebuilds all tabs; it
            // is restored only if tabs existed before saving.
            int selectedIdx = -1;
            if (tcXRegs.TabPages.Count > 0)
            {
                hasTab = true;
                selectedIdx = tcXRegs.SelectedIndex;
            }
            while (unDeletedQ.Count > 0)
            {
                X_REG_CLS targetX = unDeletedQ.Dequeue();
                updateQ = cancelOne(updateQ, targetX);
                unCreatedQ = cancelOne(unCreatedQ, targetX);
                // An id of -1 means the x-reg was never stored, so there is no row to delete.
                if (targetX.getId() != -1)
                {
                    DataRow myrow = tblRegexTableAdapter.GetData().FindByID(targetX.getId());
                    tblRegexTableAdapter.Delete(int.Parse(myrow["ID"].ToString()), int.Parse(myrow["FK_ID_REFORMATOR"].ToString()));
                }
            }
            while (unCreatedQ.Count > 0)
            {
                X_REG_CLS one = unCreatedQ.Dequeue();
                tblRegexTableAdapter.Insert(one.getName(), one.getExpression(), "0", 
                    one.getTemplate(), getIdReformator(), 
                    one.getSrcType(), one.getUrl(), 
                    StrToByteArray(one.getInputText()));
            }
            while (updateQ.Count > 0)
            {
                X_REG_CLS one = updateQ.Dequeue();
                DataRow myrow = tblRegexTableAdapter.GetData().FindByID(one.getId());
                myrow["REGEX_NAME"] = one.getName();
                myrow["REGEX_EXPRESSION"] =one.getExpression();
                myrow["REGEX_TEMPLATE"] = one.getTemplate();
                myrow["REGEX_SRC_TYPE"] = one.getSrcType();
                myrow["REGEX_INPUT_TEXT"] = StrToByteArray(one.getInputText());
                myrow["REGEX_URL"] = one.getUrl();
                tblRegexTableAdapter.Update(myrow);
            }

            //2:refresh all REGEX
            tblRegexTableAdapter.Connection.Close();
            tblRegexTableAdapter.Fill(this.dbRegulatorDataSet.TBL_REGEX);

            // 3:   
            DataRow reformatorRow = tblReformatorTableAdapter.GetData().FindByID(getIdReformator());
            reformatorRow["REFORMATOR_NAME"] = getReformatorName();
            reformatorRow["REFORMATOR_GLO_INPUT"] = StrToByteArray(getGloInput());
            reformatorRow["REFORMATOR_GLO_TEMPLATE"] = getGloTemplate();
            reformatorRow["REFORMATOR_SRC_TYPE"] = getSrcType();
            reformatorRow["REFORMATOR_URL"] = getUrl();
            tblReformatorTableAdapter.Update(reformatorRow);

            // The current name is taken from the combo box text before the reload, which then
            // replaces the form's contents with what was just saved.
            projectName = this.cbSelectReformator.Text;
            ResetRegs(projectId);

            if (hasTab)
            {
                tcXRegs.SelectedIndex = selectedIdx;
            }
        }

        public string getSrcType()
        {
            return this.cbSrcType.Text;
        }

        public string getUrl()
        {
            return this.txtUrl.Text;
        }

        public void setUrl(string strUrl)
        {
            this.txtUrl.Text = strUrl;
        }

        /// <summary>
        /// Selects the first combo item whose text equals srcType ("HTTP" or "TEXT"); with no match
        /// the selection is left unchanged.
        /// </summary>
        public void setSrcType(string srcType)
        {

            for (int i = 0; i < cbSrcType.Items.Count; i++)
            {
                string x = cbSrcType.Items[i].ToString();
                if (x.Equals(srcType))
                {
                    cbSrcType.SelectedIndex = i;
                }
            }
        }

        private void UpdateRemoveRegexButton()
        {
            this.btnRemoveRegex.Enabled = (this.tcXRegs.TabCount > 0);
        }

        /// <summary>
        /// Tab titles are braced names, so dropping the first and last character gives the plain
        /// name, for example "{price}" gives "price".
        /// </summary>
        private void SyncRegexNameFromTab()
        {
            if ((this.tcXRegs.TabPages.Count > 0) && (this.tcXRegs.SelectedTab != null))
            {
                this.txtNewRegex.Text = this.tcXRegs.SelectedTab.Text.Substring(1, this.tcXRegs.SelectedTab.Text.Length - 2);
            }

            UpdateRemoveRegexButton();
        }

        /// <summary>
        /// Clears all x-reg state and tabs, rebinds the project combo box to a fresh copy of the
        /// project table and enables or shows the project controls only when at least one project
        /// exists.
        /// </summary>
        private void ResetWholeForm()
        {
            // Rebinding the combo box can raise its selection event, whose handler reaches here
            // again through ResetRegs; the flag makes such a nested call return at once.
            if (isResetting)
            {
                return;
            }

            isResetting = true;
            // 0:   
            updateQ.Clear();
            unCreatedQ.Clear();
            unDeletedQ.Clear();

            // 1: remove tab XREG
            RemoveAllXRegTabs();

            // 2: reset drop list
            setGloInput("");
            setGloTemplate("");
            ComboBox willUpdateCombox = this.cbSelectReformator.ComboBox;
            willUpdateCombox.DisplayMember = "REFORMATOR_NAME";
            willUpdateCombox.ValueMember = "ID";
            willUpdateCombox.Text = projectName;
            willUpdateCombox.DataSource = this.tblReformatorTableAdapter.GetData();

            // With no projects left, for example after deleting the last one, the current project
            // is set back to the "none" state.
            if (willUpdateCombox.Items.Count == 0)
            {
                cbSelectReformator.Text = "";
                projectId = -1;
                projectName = "";
            }

            this.btnRemoveReformator.Enabled = willUpdateCombox.Items.Count > 0;
            this.lblSaveAll.Enabled = willUpdateCombox.Items.Count > 0;
            this.lblRunAll.Enabled = willUpdateCombox.Items.Count > 0;
            this.lblCurrent.Enabled = willUpdateCombox.Items.Count > 0;

            willUpdateCombox.Enabled = willUpdateCombox.Items.Count > 0;
            this.btnSaveReformator.Enabled = willUpdateCombox.Items.Count > 0;
            this.btnProcessReformator.Enabled = willUpdateCombox.Items.Count > 0;
            this.gloTabControl.Visible = willUpdateCombox.Items.Count > 0;


            isResetting = false;
        }

        /// <summary>
        /// Reloads one project: resets the form, then builds an x-reg and tab for each TBL_REGEX
        /// row whose FK_ID_REFORMATOR equals currProjectId, and copies the project row's fields
        /// into the form. Each loaded x-reg carries its database id and is queued for update.
        /// </summary>
        private void ResetRegs(int currProjectId)
        {
            ResetWholeForm();

            tblRegexTableAdapter.Fill(this.dbRegulatorDataSet.TBL_REGEX);
            tblRegexTableAdapter.Connection.Close();
            DataTable willUpdateXregTable = tblRegexTableAdapter.GetData();

            // 1:XREG 2:PROJECT DETAIL
            foreach (DataRow regRow in willUpdateXregTable.Rows)
            {
                if (int.Parse(regRow["FK_ID_REFORMATOR"].ToString()) == currProjectId)
                {
                    // update regex
                    X_REG_CLS oneX = new X_REG_CLS(this);
                    oneX.setName(regRow["REGEX_NAME"].ToString());
                    oneX.setId(int.Parse(regRow["ID"].ToString()));
                    oneX.setExpression(regRow["REGEX_EXPRESSION"].ToString());
                    oneX.setTemplate(regRow["REGEX_TEMPLATE"].ToString());
                    oneX.setUrl(regRow["REGEX_URL"].ToString());
                    oneX.setInput(ByteArrayToStr((byte[])regRow["REGEX_INPUT_TEXT"]));
                    oneX.setSrcType(regRow["REGEX_SRC_TYPE"].ToString());

                    // Update UI
                    TabPage newTabPage = getNewTabPage(oneX.getName(), oneX);
                    tcXRegs.TabPages.Add(newTabPage);
                    xregs.Add(oneX); // add regex
                    updateQ.Enqueue(oneX);
                }
            }

            // 2: refresh currProject info
            DataRow reformatorRow = tblReformatorTableAdapter.GetData().FindByID(currProjectId);
            setSrcType(reformatorRow["REFORMATOR_SRC_TYPE"].ToString());
            setUrl(reformatorRow["REFORMATOR_URL"].ToString());
            setGloInput(ByteArrayToStr((byte[])reformatorRow["REFORMATOR_GLO_INPUT"]));
            setGloTemplate(reformatorRow["REFORMATOR_GLO_TEMPLATE"].ToString());
            setReformatorName(reformatorRow["REFORMATOR_NAME"].ToString());
            setIdReformator(int.Parse(reformatorRow["ID"].ToString()));

            // Puts the selected tab's plain name into the name box and updates whether removing a
            // regex is allowed.
            SyncRegexNameFromTab();
        }

        /// <summary>
        /// Makes the combo box's selected row the current project when its ID differs from
        /// projectId and returns true; otherwise leaves state unchanged and returns false.
        /// </summary>
        private bool HasSelectedProject()
        {
            if (cbSelectReformator.SelectedItem != null)
            {
                int currentProjectId = (int)((DataRowView)cbSelectReformator.SelectedItem)["ID"];
                string currentReformatorName = (string)((DataRowView)cbSelectReformator.SelectedItem)["REFORMATOR_NAME"];
                if (currentProjectId != projectId)
                {
                    projectId = currentProjectId;
                    projectName = currentReformatorName;
                    return true;
                }
            }

            return false;
        }

        private void btnAddNewRegex_Click(object sender, EventArgs e)
        {
            AppendLog("Create Regex '" + txtNewRegex.Text + "'.");
            // On success the tab whose title equals the braced name is selected, so the new x-reg
            // is shown.
            if (AddXReg(this.txtNewRegex.Text))
            {
                foreach (TabPage p in this.tcXRegs.TabPages)
                {
                    if (p.Text == ("{" + txtNewRegex.Text + "}"))
                    {
                        this.tcXRegs.SelectedTab = p;
                    }
                }
                AppendLog("Regex '" + txtNewRegex.Text + "' created.");
            }
            else
            {
                AppendLog("Failed to Create '" + txtNewRegex.Text + "'. Name exist.");
            }
            UpdateRemoveRegexButton();
        }

        /// <summary>
        /// Only the latest message is kept; each call replaces the status text.
        /// </summary>
        private void AppendLog(string log)
        {
            lblLog.Text = log;
        }

        /// <summary>
        /// The combo box is disabled and isChanging set while the project is created, so selection
        /// events raised by the reload do not start a second reload through the selection handler.
        /// </summary>
        private void btnAddNewReformator_Click(object sender, EventArgs e)
        {
            AppendLog("Create project '" + txtNewReformatorName.Text + "'...");

            this.cbSelectReformator.Enabled = false;
            isChanging = true;

            if (AddReformator(this.txtNewReformatorName.Text))
            {
                // update the value of current working ID.
                projectId = GetReformatorIdByName(this.txtNewReformatorName.Text);
                ResetRegs(projectId);
                // update UI value of name, id

                this.cbSelectReformator.Text = this.txtNewReformatorName.Text;  // combox <-- project name label
                this.txtNewReformatorName.Text = this.cbSelectReformator.Text; // project name label <-- combox

                AppendLog("Project '" + txtNewReformatorName.Text + "' created.");
            }
            else
            {
                MessageBox.Show("Name must be unique!");
                AppendLog("Failed. Project '" + txtNewReformatorName.Text + "' exist.");
            }

            // end
            isChanging = false;
            this.cbSelectReformator.Enabled = true;
        }

        /// <summary>
        /// Saves under isChanging with the combo box disabled, for the same reason as when creating
        /// a project, then shows the saved name in the combo box and the name box.
        /// </summary>
        private void SaveProject()
        {
            // if no project data, wont do anything
            if (projectId == -1) { return; }

            AppendLog("Save project '" + projectName + "'...");
            this.cbSelectReformator.Enabled = false;
            isChanging = true;
            SaveAll();
            this.cbSelectReformator.Text = projectName;       // combox <-- project name label
            this.txtNewReformatorName.Text = this.cbSelectReformator.Text;
            // end
            isChanging = false;
            this.cbSelectReformator.Enabled = true;

            AppendLog("Project '" + projectName + "' saved.");
        }

        /// <summary>
        /// Errors from saving are shown in a message box instead of ending the application.
        /// </summary>
        private void btnSaveReformator_Click(object sender, EventArgs e)
        {
            try
            {
                SaveProject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the chosen project unless isChanging shows that a reload is already underway or
        /// the name is empty; the id is looked up again by name from a fresh query.
        /// </summary>
        private void cbSelectReformator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding to an empty table (the last project deleted) leaves nothing selected.
            if (cbSelectReformator.SelectedItem == null) { return; }
            DataRow willUpdateRow = ((DataRowView)cbSelectReformator.SelectedItem).Row;
            int selectedId = int.Parse(willUpdateRow["ID"].ToString());
            string selectedName = willUpdateRow["REFORMATOR_NAME"].ToString();
            if (selectedName != "" && !isChanging)
            {
                this.projectName = selectedName;
                isChanging = true;
                projectId = GetReformatorIdByName(selectedName);
                ResetRegs(projectId);
                this.cbSelectReformator.Text = selectedName;
                this.txtNewReformatorName.Text = this.cbSelectReformator.Text;
                isChanging = false;
            }
        }

        private void btnProcessReformator_Click(object sender, EventArgs e)
        {
            try
            {
                RunProject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The button is disabled while the confirmation is open; on Cancel it is turned back on,
        /// and on OK ResetWholeForm sets it from the remaining project count.
        /// </summary>
        private void btnRemoveReformator_Click(object sender, EventArgs e)
        {
            // 0: check project id
            if (projectId == -1)
            {
                return;
            }

            // 1: remove new project 
            this.btnRemoveReformator.Enabled = false;
            this.tblReformatorTableAdapter.Connection.Close();
            DataRow row = tblReformatorTableAdapter.GetData().FindByID(projectId);
            projectName = row["REFORMATOR_NAME"].ToString();
            if (MessageBox.Show("Delete Reformator '" + projectName + "'?", "Delete Reformator", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                RealRemoveProject();
            }
            else
            {
                this.btnRemoveReformator.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the new project name box acts like the add button, and focus returns to the box
        /// for the next name.
        /// </summary>
        private void txtNewReformatorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnAddNewReformator.PerformClick();
                this.txtNewReformatorName.Focus();
            }
        }

        /// <summary>
        /// Enter in the new regex name box acts like the add regex button.
        /// </summary>
        private void txtNewRegex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                this.btnAddNewRegex.PerformClick();
                this.txtNewRegex.Focus();
            }
        }

        private void tcXRegs_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the plain name of the selected x-reg (title without its first and last characters)
        /// in the name box, or clears it when no tab is selected.
        /// </summary>
        private void tcXRegs_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            string regName = "";
            if ((tabControl.TabPages.Count > 0) && (tabControl.SelectedTab != null))
            {
                regName = tabControl.SelectedTab.Text.Substring(1, tabControl.SelectedTab.Text.Length - 2);
            }
            this.txtNewRegex.Text = regName;
        }

        /// <summary>
        /// Deletes the current project's row by ID and resets the form, which rebinds the combo box
        /// to the remaining projects.
        /// </summary>
        private void RealRemoveProject()
        {
            DataRow row = tblReformatorTableAdapter.GetData().FindByID(projectId);
            tblReformatorTableAdapter.Delete(int.Parse(row["ID"].ToString()));
            ResetWholeForm();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProject();
        }

        /// <summary>
        /// Returns the first x-reg whose name equals w_name exactly, braces included, or null when
        /// there is none.
        /// </summary>
        private X_REG_CLS GetXRegByName(string w_name)
        {
            for (int i = 0; i < xregs.Count; i++)
            {
                X_REG_CLS x = (X_REG_CLS)xregs[i];
                if (x.getName() == w_name)
                {
                    return x;
                }
            }

            return null;
        }

        private void btnRemoveRegex_Click(object sender, EventArgs e)
        {
            RemoveXRegByName(this.tcXRegs.SelectedTab.Text);
            UpdateRemoveRegexButton();
        }

        /// <summary>
        /// The x-reg is looked up by name, but the tab removed is the selected one; callers pass
        /// the selected tab's title so both refer to the same x-reg. The database row is deleted
        /// only at the next save.
        /// </summary>
        private void RemoveXRegByName(string w_name)
        {
            X_REG_CLS willRemoveX = GetXRegByName(w_name);
            this.tcXRegs.TabPages.Remove(this.tcXRegs.SelectedTab);
            xregs.Remove(willRemoveX);
            unDeletedQ.Enqueue(willRemoveX);  // mark delete
        }

        private void cbSelectReformator_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// HTTP input is fetched, not typed, so the global input box is read-only for it and the
        /// URL controls are shown only then.
        /// </summary>
        private void cbSrcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string srcType = this.cbSrcType.Text;
            this.txtGloInput.ReadOnly = srcType.Equals("HTTP") || srcType.Equals("GLO INPUT");
            this.lblUrl.Visible = srcType.Equals("HTTP");
            this.txtUrl.Visible = srcType.Equals("HTTP");
        }

        /// <summary>
        /// Only the HTTP source does anything here: the response body of a request to the URL box
        /// replaces the global input.
        /// </summary>
        private void getInputBySrcType_Click(object sender, EventArgs e)
        {
            string srcType = this.cbSrcType.Text;
            string url = this.txtUrl.Text;
            if (srcType.Equals("HTTP"))
            {
                HTTPGet httpRequest = new HTTPGet();
                httpRequest.Request(url);
                this.txtGloInput.Text = httpRequest.ResponseBody;
            }
        }

        /// <summary>
        /// Repaints the three split containers after the window is resized.
        /// </summary>
        private void X_REG_MANAGER_ResizeEnd(object sender, EventArgs e)
        {
            this.splitContainer1.Invalidate();
            this.splitContainer2.Invalidate();
            this.splitContainer4.Invalidate();
        }

        /// <summary>
        /// With no unsaved new x-regs the form closes at once; otherwise the user chooses whether
        /// to save first, and the form closes either way.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (canClose())
            {
                this.Close();
            }
            else
            {
                if (MessageBox.Show("Save before exit?", "Save&Exit?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SaveProject();
                    this.Close();
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void txtGloInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 1 is the control character that Ctrl+A produces; it selects all text, and
            // marking it handled keeps the box from processing the key further.
            if (e.KeyChar == 1)
            {
                ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

        private void txtGloOutput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 1)
            {
                ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

        private void txtGloFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 1)
            {
                ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the contact page through the Help class.
        /// </summary>
        private void coderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://www.tools.example/contact");
        }

        /// <summary>
        /// Opens the project help page through the Help class.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://www.tools.example/project/reformator");
        }
    }

}
