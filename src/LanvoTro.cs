/*
 * Opens an Outlook PST or OST file with Aspose.Email, shows its folders as a tree and lists the
 * items of the selected folder in a grid, with a preview of the chosen item below. Choosing a file
 * builds the tree recursively through MakeTreeViewMenu and AddNode. Selecting a node turns the
 * node's path back into folder names, sets up grid columns for that kind of folder and starts a
 * background thread running GetMessages. That thread reopens the file, reads the folder 50 items
 * at a time, appends each converted MailMessage to the shared mailmessage list and adds a grid row
 * through Show* methods that marshal onto the UI thread with Invoke. Each row's Tag holds its
 * message's index in mailmessage, which UIUpdater uses to fill the header labels, body view and
 * attachment list. The Stop button sets isbreak, the loop checks it between items, and
 * GetFolderContentsStatus clears it when a load ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Aspose.Email.Outlook.Pst;
using Aspose.Email.Mail;
using Aspose.Email.Outlook;
using System.Diagnostics;
using Ganss.Xss;

namespace DorlaVex
{
    /// <summary>
    /// Main window. The constructor builds the layout in InitializeComponent, and the form keeps
    /// the widths and positions it had at Load so LanvoTro_Resize can stretch or shift controls by
    /// the change in width.
    /// </summary>
    public class LanvoTro : Form
    {
        /// <summary>
        /// Used as the key (Name) of each tree node that AddNode creates. MakeTreeViewMenu sets it
        /// to a folder's display name before recursing into that folder's subfolders. It resets it
        /// to empty after a folder without subfolders and under the folder named "Root - Mailbox".
        /// </summary>
        private string RootFolderFullName;
        /// <summary>
        /// Background thread running GetMessages for the selected folder. It is null until the
        /// first folder is selected, and is replaced on each selection after
        /// pstFolderViewTreeView_AfterSelect has aborted the old one.
        /// </summary>
        private Thread Mainprocessthread;
        /// <summary>
        /// isbreak is written by the Stop button on the UI thread and read by the GetMessages loop
        /// before each page and each item. GetFolderContentsStatus resets it to false when a load
        /// ends. FileGraphLoad becomes true once a file's tree has been built.
        /// </summary>
        private bool FileGraphLoad=false,isbreak=false;
        private Icon appicon;
        /// <summary>
        /// Baselines recorded in LanvoTro_Load. LanvoTro_Resize adds the change in form width to
        /// these values, not to the controls' current sizes, so repeated resizes do not pile up.
        /// </summary>
        private int w_DataGridView,w_Panel1,w_Browser_Inbox,w_ListBox,w_Grph,w_Tabcontrol,w_inputbox,w_Leftpanel,w_Form,lbl_x,pct_x;
        private ToolTip toolTip;
        /// <summary>
        /// PersonalStorage opened by the worker in GetMessages and disposed when it finishes or
        /// fails. The UI thread opens its own short-lived instances rather than using this one.
        /// </summary>
        PersonalStorage pst;

        /// <summary>
        /// Owns designer components such as imageList1 and is released in Dispose.
        /// </summary>
        private IContainer components;
        private Button btnLoadPst;
        private OpenFileDialog fileopenPstPath;
        private Button btnHelp;
        private PictureBox AsposeIcon;
        private Panel leftpanel;
        private Button btnWebsite;
        private Label lbltodstat;
        private Button btnSupport;
        private SplitContainer splitContainer1;
        private TreeView pstFolderViewTreeView;
        private Button btnStop;
        private DataGridView outlookViewDataGrid;
        /// <summary>
        /// Read-only status box above the preview. The Show* methods write progress text into it,
        /// and CharLimitor uses its left edge as the end of header lines that share its row.
        /// </summary>
        private TextBox progemaildiss;
        private Panel Panel1;
        private Label lblSubject;
        private Label lblCc;
        private Label lblTo;
        private Label lblfrom;
        private Label label4;
        private Label label2;
        private Label label3;
        private Label label1;
        private Panel Panel2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox textBox4;
        private WebBrowser Browser_Inbox;
        private TabPage tabPage4;
        private ListBox listBoxAttachments;
        private TextBox textBox5;
        private ImageList imageList1;
        private FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Messages of the folder being loaded, in the order they were read. The Tag of each grid
        /// row is an index into this list, so the list is cleared when a new folder is selected; in
        /// this class only GetMessages appends to it.
        /// </summary>
        private List<MailMessage> mailmessage = new List<MailMessage>();
        /// <summary>
        /// Grows by one subject each time UIUpdater shows a message.
        /// </summary>
        private ArrayList stepvalue=new ArrayList();
        /// <summary>
        /// GBL_MSGCLASS holds the attachment flag ("true" or "false") of the last mail row added.
        /// LoadPstPath is the file name taken from the open dialog, and ShowTreeViewNodeFolders
        /// strips it as a prefix from node paths.
        /// </summary>
        private string GBL_MSGCLASS = string.Empty, AppTitle = string.Empty, LoadPstPath = string.Empty;
        /// <summary>
        /// Holds one FolderInfoClass per tree node added by AddNode and is emptied at the start of
        /// each file load.
        /// </summary>
        private List<FolderInfoClass> lstFolderInfo=new List<FolderInfoClass>();

         /// <summary>
         /// Sets the title used as the caption of the confirmation boxes, builds the controls and
         /// hooks the close confirmation. The Resize handler is hooked at the end of
         /// InitializeComponent instead.
         /// </summary>
         public LanvoTro()
         {
             AppTitle = "LanvoTro OutlookBOX to Graph";
             InitializeComponent();
             FormClosing += new FormClosingEventHandler(LanvoTro_FormClosing);
         }


         /// <summary>
         ///  this method create new node into TreeView control 
         /// </summary>
         /// <param name="ParentFolder"></param>
         /// <param name="nodes"></param>
         /// <param name="value"></param>
         /// <param name="folderInfo"></param>
         public void AddNode(string ParentFolder,TreeNodeCollection nodes, string value, FolderInfo folderInfo)
         {
            // Every exception is swallowed. Null text adds nothing. A null folderInfo fails only
            // after the node has been added, which leaves a node without its FolderInfoClass
            // record.
            try
            {
                // Text from MakeTreeViewMenu always ends with the " items" suffix, so only other
                // callers can reach the empty case.
                if (value.Length > 0)
                {
                    // ParentFolder becomes the node's key and value its visible text. The new node
                    // is last in the collection, which is why the icon lines below index
                    // nodes.Count - 1.
                    nodes.Add(ParentFolder, value);
                    // The icon is set by the first keyword found in the lowercased text, in this
                    // order. A folder called "Inbox Tasks" therefore gets the inbox icon 3. Text
                    // matching no keyword keeps the tree's default image 6. The numbers are
                    // indices into imageList1.
                    if (value.ToLower().Trim().Contains("inbox"))
                        nodes[nodes.Count - 1].ImageIndex = 3;
                    else if (value.ToLower().Trim().Contains("journal"))
                        nodes[nodes.Count - 1].ImageIndex = 4;
                    else if (value.ToLower().Trim().Contains("junk e-mail"))
                        nodes[nodes.Count - 1].ImageIndex = 5;
                    else if (value.ToLower().Trim().Contains("outbox"))
                        nodes[nodes.Count - 1].ImageIndex = 8;
                    else if (value.ToLower().Trim().Contains("drafts"))
                        nodes[nodes.Count - 1].ImageIndex = 2;
                    else if (value.ToLower().Trim().Contains("search roots"))
                        nodes[nodes.Count - 1].ImageIndex = 14;
                    else if (value.ToLower().Trim().Contains("sent items"))
                        nodes[nodes.Count - 1].ImageIndex = 17;
                    else if (value.ToLower().Trim().Contains("personal address book"))
                        nodes[nodes.Count - 1].ImageIndex = 18;
                    else if (value.ToLower().Trim().Contains("deleted items"))
                        nodes[nodes.Count - 1].ImageIndex = 9;
                    else if (value.ToLower().Trim().Contains("calendar"))
                        nodes[nodes.Count - 1].ImageIndex = 13;
                    else if (value.ToLower().Trim().Contains("tasks"))
                        nodes[nodes.Count - 1].ImageIndex = 6;

                    // Parent is filled with the full path of the folder passed in. In
                    // MakeTreeViewMenu, that is the folder this new node stands for.
                    FolderInfoClass fi = new FolderInfoClass()
                        {
                            FolderName=value,
                            Parent=folderInfo.RetrieveFullPath()
                        };
                    lstFolderInfo.Add(fi);
                }
            }catch(Exception exp){

            }
         }


        #region Show Inbox Graph & other data

        /// <summary>
        /// this procedure adds a calendar row to the grid
        /// </summary>
        /// <param name="calobj"></param>
        /// <param name="CountCalender"></param>
        private delegate void CalenderDeligate(CalendarClass obj, int CountCalender);

        /// <summary>
        /// Carries ShowInboxGraph calls from the worker thread to the UI thread.
        /// </summary>
        private delegate void InboxDeligate(InBoxClass obj, int CountInbox);

        /// <summary>
        /// Sets the status text from CountCalender. When calobj is given, it also appends one
        /// calendar row, putting its serial, sender name and subject into the №, Time and Message
        /// columns that ShowCalendar created. Called with a null object, it changes only the status
        /// text.
        /// </summary>
        private void ShowGraphOnCalender(CalendarClass calobj, int CountCalender)
        {
            // Exceptions are swallowed, including one from a column name the grid lacks, which
            // leaves a partly filled row.
            try
            {

                // On the worker thread, the else branch reruns this method through Invoke, which
                // blocks until the UI thread has added the row. While the worker is blocked it
                // cannot append to mailmessage, so the Tag read below still matches the message
                // just added.
                if (!outlookViewDataGrid.InvokeRequired)
                {
                    // Status codes: 0 before the first page, 1 for the first item, -1 after the
                    // load and -2 to blank the box. Any other value is shown as a count, so the
                    // fourth item gives "4 items".
                    if (CountCalender == 0)
                    {
                        this.progemaildiss.Text = "Mailbox › Inbox";
                    }
                    else if (CountCalender == 1)
                        this.progemaildiss.Text = "Extracting Inbox";
                    else if (CountCalender == -1)
                    {
                        // The final status uses the grid's own row count, so items skipped because
                        // of exceptions are not counted.
                        if (outlookViewDataGrid.Rows.Count <= 0)
                            progemaildiss.Text = string.Empty;
                        else
                            progemaildiss.Text = outlookViewDataGrid.Rows.Count.ToString() + " items";
                    }
                    else if (CountCalender != -2)
                        this.progemaildiss.Text = CountCalender.ToString() + " items";
                    else
                        progemaildiss.Text = string.Empty;

                    if (calobj != null)
                    {

                        // Rows.Add returns the new row's index, but the next line replaces it with
                        // the row count. IntRow - 1 then addresses the last row, which is the one
                        // just added.
                        int IntRow = outlookViewDataGrid.Rows.Add();
                        IntRow = outlookViewDataGrid.Rows.Count;
                        // The Tag is the index of the newest entry in mailmessage, which
                        // GetMessages adds just before this call, and UIUpdater turns it back into
                        // the message. With 5 messages read so far, the row gets Tag 4.
                        outlookViewDataGrid.Rows[IntRow - 1].Tag = mailmessage.Count - 1;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["№"].Value = calobj.Serial;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["Time"].Value = calobj.SenderName;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["Message"].Value = calobj.Subject;
                    }
                }
                else
                {
                    // Invoke, unlike BeginInvoke, keeps the worker waiting, so rows appear in the
                    // order the items were read.
                    CalenderDeligate calden = new CalenderDeligate(ShowGraphOnCalender);
                    Object[] CalenparamArray = new Object[] { calobj, CountCalender };
                    this.Invoke(calden, CalenparamArray);
                }

            }
            catch (Exception E)
            {
            }
        }

        /// <summary>
        /// it will create Graph of contacts
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="CountContacts"></param>
        private delegate void ContactsDeligate(ContactsClass obj, int CountContacts);

        /// <summary>
        /// Uses the same status codes as ShowGraphOnCalender. It fills the row's twelve cells by
        /// name from the columns MakeContactDatatable adds. Their positions are what UIUpdater
        /// later reads by index to build the contact card.
        /// </summary>
        private void ShowContactsGraph(ContactsClass obj, int CountContacts)
        {
            try
            {

                // Calls from the worker thread take the else branch and go through Invoke.
                if (!outlookViewDataGrid.InvokeRequired)
                {
                    if (CountContacts == 0)
                        this.progemaildiss.Text = "Mailbox › Inbox";
                    else if (CountContacts == 1)
                        this.progemaildiss.Text = "Extracting Inbox";
                    else if (CountContacts == -1)
                    {
                        if (outlookViewDataGrid.Rows.Count <= 0)
                            progemaildiss.Text = string.Empty;
                        else
                            progemaildiss.Text = outlookViewDataGrid.Rows.Count.ToString() + " items";
                    }
                    else if (CountContacts != -2)
                        this.progemaildiss.Text = CountContacts.ToString() + " items";
                    else
                        progemaildiss.Text = string.Empty;
                    if (obj != null)
                    {

                        int IntRow = outlookViewDataGrid.Rows.Add();
                        IntRow = outlookViewDataGrid.Rows.Count;
                        // A contact's converted message is also added to mailmessage before this
                        // call, so the Tag rule is the same as for mail rows.
                        outlookViewDataGrid.Rows[IntRow - 1].Tag = mailmessage.Count - 1;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactSrNo"].Value = obj.SNo;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactName"].Value = obj.FullName;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactCompany"].Value = obj.Company;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactEmail"].Value = obj.Email;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactJobTitle"].Value = obj.JobTitle;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactWebPage"].Value = obj.WebPageAddress;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactBisAddress"].Value = obj.BusinessAddress;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["ContactPhoneNo"].Value = obj.BusinessPhoneNo;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["HomePhoneNo"].Value = obj.HomePhoneNo;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["BusinessFaxNo"].Value = obj.BusinessFaxNo;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["MobilePhoneNo"].Value = obj.MobilePhoneNo;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["HomeAddress"].Value = obj.HomeAddress;
                    }
                }
                else
                {
                    ContactsDeligate calden = new ContactsDeligate(ShowContactsGraph);
                    Object[] CalenparamArray = new Object[] { obj, CountContacts };
                    this.Invoke(calden, CalenparamArray);
                }
            }
            catch (Exception E)
            {

            }

        }

        /// <summary>
        /// this procedure  create a graph of inbox emails
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="CountInbox"></param>
        private void ShowInboxGraph(InBoxClass obj, int CountInbox)
        {
            // A failure in any cell leaves the row partly filled and is swallowed.
            try
            {
                if (!outlookViewDataGrid.InvokeRequired)
                {
                    // Uses the same status codes as the other row methods: 0, 1, -1, -2 or a
                    // count.
                    if (CountInbox == 0)
                        this.progemaildiss.Text = "Mailbox › Inbox";
                    else if (CountInbox == 1)
                        this.progemaildiss.Text = "Extracting Inbox";
                    else if (CountInbox == -1)
                    {
                        if (outlookViewDataGrid.Rows.Count <= 0)
                            progemaildiss.Text = string.Empty;
                        else
                            progemaildiss.Text = outlookViewDataGrid.Rows.Count.ToString() + " items";

                    }
                    else if (CountInbox != -2)
                        this.progemaildiss.Text = CountInbox.ToString() + " items";
                    else
                        progemaildiss.Text = string.Empty;
                    // Fills the Att, № and Message cells that ShowInboxData created.
                    if (obj != null)
                    {
                        // GBL_MSGCLASS keeps the flag of the most recent row only.
                        GBL_MSGCLASS = obj.Att;
                        int IntRow = outlookViewDataGrid.Rows.Add();
                        IntRow = outlookViewDataGrid.Rows.Count;
                        outlookViewDataGrid.Rows[IntRow - 1].Tag = mailmessage.Count - 1;
                        // Only the string "true" from GetMessages marks the row; a message without
                        // attachments leaves the Att cell empty.
                        if (obj.Att == "true")
                        {
                            outlookViewDataGrid.Rows[IntRow - 1].Cells["Att"].Value = "Yes";
                        }
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["№"].Value = obj.Serial;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["Message"].Value = obj.Subject;
                    }
                }
                else
                {
                    // Reruns this method on the UI thread and blocks the worker until the row
                    // exists.
                    InboxDeligate calden = new InboxDeligate(ShowInboxGraph);
                    Object[] CalenparamArray = new Object[] { obj, CountInbox };
                    this.Invoke(calden, CalenparamArray);
                }
            }
            catch (Exception ef)
            {

            }
        }

        /// <summary>
        /// Carries ShowTasks row calls from the worker thread to the UI thread.
        /// </summary>
        private delegate void TaskDeligate(TasksClass obj, int CountTask);

        /// <summary>
        /// this method show tasks
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="CountTask"></param>
        private void ShowTasks(TasksClass obj, int CountTask)
        {
            try
            {
                // Calls from the worker thread are rerouted through Invoke in the else branch.
                if (!outlookViewDataGrid.InvokeRequired)
                {
                    // The status codes match the other row methods, except that the first item
                    // reads "Extracting Journal". pstFolderViewTreeView_AfterSelect calls this
                    // with -2 to blank the box; GetMessages calls it with 0 at the start and -1 at
                    // the end.
                    if (CountTask == 0)
                        this.progemaildiss.Text = "Mailbox › Inbox";
                    else if (CountTask == 1)
                        this.progemaildiss.Text = "Extracting Journal";
                    else if (CountTask == -1)
                    {
                        if (outlookViewDataGrid.Rows.Count <= 0)
                            progemaildiss.Text = string.Empty;
                        else
                            progemaildiss.Text = outlookViewDataGrid.Rows.Count.ToString() + " items";
                    }
                    else if (CountTask != -2)
                        this.progemaildiss.Text = CountTask.ToString() + " items";
                    else
                        progemaildiss.Text = string.Empty;
                    // Task rows use the same №, Time and Message columns as calendar rows, which
                    // the parameterless ShowTasks sets up.
                    if (obj != null)
                    {
                        int IntRow = outlookViewDataGrid.Rows.Add();
                        IntRow = outlookViewDataGrid.Rows.Count;
                        outlookViewDataGrid.Rows[IntRow - 1].Tag = mailmessage.Count - 1;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["№"].Value = obj.Serial;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["Time"].Value = obj.SenderName;
                        outlookViewDataGrid.Rows[IntRow - 1].Cells["Message"].Value = obj.Subject;
                    }
                }

                else
                {
                    // Invoke keeps the worker waiting until the task row is added.
                    TaskDeligate taskdeligate = new TaskDeligate(ShowTasks);
                    Object[] TaskParamArray = new Object[] { obj, CountTask };
                    this.Invoke(taskdeligate, TaskParamArray);
                }
            }
            catch (Exception E)
            {
            }
        }

        #endregion

        #region Form Events / Control Event

        /// <summary>
        /// when click on Treeview node then if node is a folder then its sub folder is loaded at right side of DataGrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pstFolderViewTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Stops the previous load before a new one starts, then builds the new folder's view.
            try
            {
                // First aborts the worker, then gives it a second to unwind, then empties
                // mailmessage so the new rows' Tags start from zero again. Any exception here
                // skips the rest of this inner block but not ShowTreeViewNodeFolders. One example
                // is Mainprocessthread still being null on the first selection, when mailmessage
                // is empty anyway.
                try
                {
                    // -2 blanks the status text.
                    ShowTasks(null, -2);
                    Mainprocessthread.Abort();
                    Thread.Sleep(1000);
                    mailmessage.Clear();
                }
                catch
                {
                }
                // Sets up the columns for the selected folder and starts a new worker.
                ShowTreeViewNodeFolders();
            }
            catch (Exception fe)
            {

            }
        }

        /// <summary>
        /// make new MenuItem of TreeView 
        /// </summary>
        /// <param name="folderInfo"></param>
        /// <param name="pst"></param>
        /// <param name="node"></param>
        /// <param name="nodepos"></param>
        public void MakeTreeViewMenu(FolderInfo folderInfo, PersonalStorage pst, TreeNodeCollection node, int nodepos)
        {
            // Finds the index of the last node in the collection by reading node[i] until the
            // indexer throws; this overwrites the nodepos argument. For 3 nodes, reading index 3
            // throws and nodepos becomes 2. The collection must hold at least one node, because an
            // empty one leaves nodepos at -1 and the lookup below fails.
            int tlength = 0;
            while (tlength <= node.Count)
            {
                try
                {
                    string t = node[tlength].Text;
                    ++tlength;
                }
                catch (Exception R)
                {
                    nodepos = tlength - 1;
                    tlength = node.Count + 1;
                }
            }
            // Appends this folder under that last node, with the text "<name>       <count>
            // items". The run of seven spaces is the separator that ShowTreeViewNodeFolders finds
            // with LastIndexOf to recover the folder name, so a name that itself contains spaces
            // survives.
            AddNode(RootFolderFullName, node[nodepos].Nodes, string.Concat(folderInfo.DisplayName, "       ", folderInfo.ContentCount, " items"), folderInfo);
            // A folder without subfolders clears the key so the next sibling does not inherit this
            // folder's name.
            if (!folderInfo.HasSubFolders)
            {
                RootFolderFullName = string.Empty;
                return;
            }
            // Subfolders get this folder's name as their node key, except under the folder called
            // "Root - Mailbox", where the key is empty.
            RootFolderFullName = folderInfo.DisplayName;
            if (RootFolderFullName == "Root - Mailbox")
                RootFolderFullName = string.Empty;
            // Each recursive call receives the collection in which its parent's node is the last
            // entry. The search at the top therefore finds the parent, and the folder is added
            // beneath it. Recursion adds nodes only at deeper levels, so the parent stays last
            // while its siblings are processed.
            foreach (FolderInfo f in folderInfo.GetSubFolders())
                MakeTreeViewMenu(f, pst, node[nodepos].Nodes, nodepos);
        }

        #endregion 

        /// <summary>
        /// this method adds the contact columns to the grid
        /// </summary>
        public void MakeContactDatatable()
         {
             // Columns are added only if absent, in a fixed order. UIUpdater reads contact cells
             // by positions 1 to 11 in this order, so inserting or reordering columns here changes
             // the contact card. Only the first five columns get explicit widths.
             try
             {
                 if (!outlookViewDataGrid.Columns.Contains("ContactSrNo"))
                 {
                     outlookViewDataGrid.Columns.Add("ContactSrNo", "ContactSrNo");
                 }
                 if (!outlookViewDataGrid.Columns.Contains("ContactName"))
                     outlookViewDataGrid.Columns.Add("ContactName", "ContactName");
                 if (!outlookViewDataGrid.Columns.Contains("ContactEmail"))
                 {
                     outlookViewDataGrid.Columns.Add("ContactEmail", "ContactEmail");
                 }
                 if (!outlookViewDataGrid.Columns.Contains("ContactCompany"))
                 {
                     outlookViewDataGrid.Columns.Add("ContactCompany", "ContactCompany");
                 }
                 if (!outlookViewDataGrid.Columns.Contains("ContactJobTitle"))
                 {
                     outlookViewDataGrid.Columns.Add("ContactJobTitle", "ContactJobTitle");
                 }
                 if (!outlookViewDataGrid.Columns.Contains("ContactWebPage"))
                 {
                     outlookViewDataGrid.Columns.Add("ContactWebPage", "ContactWebPage");
                 }
                 if (!outlookViewDataGrid.Columns.Contains("ContactBisAddress"))
                     outlookViewDataGrid.Columns.Add("ContactBisAddress", "ContactBisAddress");
                 if (!outlookViewDataGrid.Columns.Contains("ContactPhoneNo"))
                     outlookViewDataGrid.Columns.Add("ContactPhoneNo", "ContactPhoneNo");
                 if (!outlookViewDataGrid.Columns.Contains("HomePhoneNo"))
                     outlookViewDataGrid.Columns.Add("HomePhoneNo", "HomePhoneNo");
                 if (!outlookViewDataGrid.Columns.Contains("BusinessFaxNo"))
                     outlookViewDataGrid.Columns.Add("BusinessFaxNo", "BusinessFaxNo");
                 if (!outlookViewDataGrid.Columns.Contains("MobilePhoneNo"))
                     outlookViewDataGrid.Columns.Add("MobilePhoneNo", "MobilePhoneNo");
                 if (!outlookViewDataGrid.Columns.Contains("HomeAddress"))
                     outlookViewDataGrid.Columns.Add("HomeAddress", "HomeAddress");
                 // Widths are set by position. They assume the contact columns are the first ones,
                 // which holds after ShowTreeViewNodeFolders clears the grid.
                 outlookViewDataGrid.Columns[0].Width = 50;
                 outlookViewDataGrid.Columns[1].Width = 260;
                 outlookViewDataGrid.Columns[2].Width = 200;
                 outlookViewDataGrid.Columns[3].Width = 260;
                 outlookViewDataGrid.Columns[4].Width = 260;
             }
             catch (Exception ey)
             {
             }
         }
        
        /// <summary>
        /// this method will run in separate thread , and rear all emails and show them in the datagridview , and if user select a email from datagrid
        /// then detail of that email will be displayed at bottom
        /// </summary>
        /// <param name="namesAL"></param>
        void GetMessages(ArrayList namesAL)
        {
            // The outer catch covers opening the file and walking to the folder; it disposes pst
            // and ends the worker.
            try
            {
                // The worker opens its own PersonalStorage from the path instead of sharing one
                // with the UI thread, which disposes its instances right after use.
                pst = PersonalStorage.FromFile(LoadPstPath);
                MailMessageInterpretor interpretor;
                string MsgSerial = string.Empty;
                string MsgNames = string.Empty;
                MapiMessage msgs;
                MailMessage mails;
                FolderInfo folderinfo = pst.RootFolder;
                // Walks down from the root using the folder names that ShowTreeViewNodeFolders
                // collected; an empty list stays at the root. If the last lookup returns null, the
                // root folder is used instead.
                foreach (String s in namesAL)
                {
                    folderinfo = folderinfo.GetSubFolder(s);
                }
                if (folderinfo == null)
                {
                    folderinfo = pst.RootFolder;
                }

                int IntInbox = 0;
                int IntCalendar = 0;
                int IntContact = 0;
                int IntTask = 0;

                // Items are fetched in pages of 50. For a folder of 120 items, the pages start at
                // 0, 50 and 100, and the last one returns 20. Index 150 then ends the loop.
                int count = folderinfo.ContentCount;
                int index = 0;
                try
                {
                    // 0 sets the opening status text before any row exists.
                    ShowTasks(null, 0);
                    ContactsClass contact;
                    // isbreak is checked here between pages and again before each item, so Stop
                    // takes effect after the item being read.
                    while (!isbreak)
                    {
                        if (index >= count)
                            break;
                        MessageInfoCollection msgcoll = folderinfo.GetContents(index, 50);
                        index = index + 50;
                        // This flag is reset for every page. UIUpdater(0) therefore runs once
                        // after the first item of each page, and the preview returns to row 0
                        // whenever a page starts.
                        bool isPreviewShown = false;
                        foreach (MessageInfo mi in msgcoll)
                        {
                            // Each item has its own try, so an item that fails to read or convert
                            // is skipped and the loop moves on to the next one.
                            try
                            {
                                if (isbreak)
                                    break;
                                // The branch is chosen by the folder's display name, ignoring
                                // case. ShowTreeViewNodeFolders used the same tests to create the
                                // columns, so each branch fills only columns that exist.
                                if (folderinfo.DisplayName.Equals("Contacts", StringComparison.OrdinalIgnoreCase))
                                {
                                    // IntContact is raised before the item is read, so an item
                                    // that fails later leaves a gap in the serial numbers.
                                    contact = new ContactsClass();
                                    IntContact++;
                                    
                                    msgs = pst.ExtractMessage(mi);
                                    // The cast requires the item to convert to a MapiContact;
                                    // anything else throws and is skipped.
                                    MapiContact msgtype = (MapiContact)msgs.ToMapiMessageItem();
                                    string Name = msgtype.NameInfo.DisplayName;
                                    string Company = msgtype.ProfessionalInfo.CompanyName;
                                    string Email = string.Empty;
                                    // Convert.ToString on a string returns it unchanged, so an
                                    // empty slot can stay null; the checks below turn null into an
                                    // empty string.
                                    string Email1 = Convert.ToString(msgtype.ElectronicAddresses.Email1.EmailAddress);
                                    string Email2 = Convert.ToString(msgtype.ElectronicAddresses.Email2.EmailAddress);
                                    string Email3 = Convert.ToString(msgtype.ElectronicAddresses.Email3.EmailAddress);
                                    if (Email1 == null)
                                        Email1 = string.Empty;
                                    if (Email2 == null)
                                        Email2 = string.Empty;
                                    if (Email3 == null)
                                        Email3 = string.Empty;
                                    // The non-empty addresses are joined in order with " ; ". For
                                    // example "A", empty and "C" give "A ; C". When all three are
                                    // present, the second separator has an extra leading space.
                                    if (Email1 != string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email1.EmailAddress) +" ; " +
                                          Convert.ToString(msgtype.ElectronicAddresses.Email2.EmailAddress) + "  ; " + Convert.ToString(msgtype.ElectronicAddresses.Email3.EmailAddress);
                                    else if (Email1 != string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email1.EmailAddress) + " ; " +
                                          Convert.ToString(msgtype.ElectronicAddresses.Email2.EmailAddress);
                                    else if (Email1 != string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email1.EmailAddress) + " ; " +
                                          Convert.ToString(msgtype.ElectronicAddresses.Email3.EmailAddress);
                                    else if (Email1 == string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email2.EmailAddress) + " ; " +
                                          Convert.ToString(msgtype.ElectronicAddresses.Email3.EmailAddress);
                                    else if (Email1 != string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email1.EmailAddress);
                                    else if (Email1 == string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email2.EmailAddress);
                                    else if (Email1 == string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                        Email = Convert.ToString(msgtype.ElectronicAddresses.Email3.EmailAddress);
                                    else if (Email1 == string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                        Email = string.Empty;
                                    string JobTitle = msgtype.ProfessionalInfo.Title;
                                    string WebPageAddress = msgtype.PersonalInfo.BusinessHomePage;
                                    string BusinessAddress = msgtype.PhysicalAddresses.WorkAddress.Address;
                                    // The business numbers are joined with "  -  " when both
                                    // exist; otherwise the one present is used. If both are empty,
                                    // Telephones stays empty and becomes N/A below.
                                    string BusinessPhoneNo = Convert.ToString(msgtype.Telephones.BusinessTelephoneNumber);
                                    string BusinessPhoneNo2 = Convert.ToString(msgtype.Telephones.Business2TelephoneNumber);
                                    string Telephones = string.Empty;
                                    if (BusinessPhoneNo == null)
                                        BusinessPhoneNo = string.Empty;
                                    if (BusinessPhoneNo2 == null)
                                        BusinessPhoneNo2 = string.Empty;
                                    if (BusinessPhoneNo != string.Empty && BusinessPhoneNo2 != string.Empty)
                                        Telephones = Convert.ToString(msgtype.Telephones.BusinessTelephoneNumber) + "  -  " + msgtype.Telephones.Business2TelephoneNumber;
                                    else if (BusinessPhoneNo == string.Empty && BusinessPhoneNo2 != string.Empty)
                                        Telephones = Convert.ToString(msgtype.Telephones.Business2TelephoneNumber);
                                    else if (BusinessPhoneNo != string.Empty && BusinessPhoneNo2 == string.Empty)
                                        Telephones = Convert.ToString(msgtype.Telephones.BusinessTelephoneNumber);
                                    string HomePhoneNo1 = msgtype.Telephones.HomeTelephoneNumber;
                                    string HomePhoneNo2 = msgtype.Telephones.Home2TelephoneNumber;
                                    if (HomePhoneNo1 == null)
                                        HomePhoneNo1 = string.Empty;
                                    if (HomePhoneNo2 == null)
                                        HomePhoneNo2 = string.Empty;
                                    string HomePhone = string.Empty;
                                    // The home numbers are combined the same way as the business
                                    // numbers.
                                    if (HomePhoneNo1 != string.Empty && HomePhoneNo2 != string.Empty)
                                        HomePhone = Convert.ToString(msgtype.Telephones.HomeTelephoneNumber) + "  -  " + Convert.ToString(msgtype.Telephones.Home2TelephoneNumber);
                                    else if (HomePhoneNo1 != string.Empty && HomePhoneNo2 == string.Empty)
                                        HomePhone = Convert.ToString(msgtype.Telephones.HomeTelephoneNumber);
                                    else if (HomePhoneNo1 == string.Empty && HomePhoneNo2 != string.Empty)
                                        HomePhone = Convert.ToString(msgtype.Telephones.Home2TelephoneNumber);
                                    string FaxNo = msgtype.ElectronicAddresses.BusinessFax.FaxNumber;
                                    string MobilePhoneNo = msgtype.Telephones.MobileTelephoneNumber;
                                    string HomeAddress = msgtype.PhysicalAddresses.HomeAddress.Address;
                                    // Every empty or whitespace-only field is shown as N/A. Only
                                    // Name and Company are trimmed when stored.
                                    if (Name == null || Name.Trim() == string.Empty)
                                        Name = "N/A";
                                    if (Company == null || Company.Trim() == string.Empty)
                                        Company = "N/A";
                                    if (Email == null || Email.Trim() == string.Empty)
                                        Email = "N/A";
                                    if (JobTitle == null || JobTitle.Trim() == string.Empty)
                                        JobTitle = "N/A";
                                    if (Email == null || Email.Trim() == string.Empty)
                                        Email = "N/A";
                                    if (WebPageAddress == null || WebPageAddress.Trim() == string.Empty)
                                        WebPageAddress = "N/A";
                                    if (BusinessAddress == null || BusinessAddress.Trim() == string.Empty)
                                        BusinessAddress = "N/A";
                                    if (BusinessAddress == null || BusinessAddress.Trim() == string.Empty)
                                        BusinessAddress = "N/A";
                                    if (Telephones == null || Telephones.Trim() == string.Empty)
                                        Telephones = "N/A";
                                    if (WebPageAddress == null || WebPageAddress.Trim() == string.Empty)
                                        WebPageAddress = "N/A";
                                    if (HomePhone == null || HomePhone.Trim() == string.Empty)
                                        HomePhone = "N/A";
                                    if (FaxNo == null || FaxNo.Trim() == string.Empty)
                                        FaxNo = "N/A";
                                    if (MobilePhoneNo == null || MobilePhoneNo.Trim() == string.Empty)
                                        MobilePhoneNo = "N/A";
                                    if (HomeAddress == null || HomeAddress.Trim() == string.Empty)
                                        HomeAddress = "N/A";
                                    // SNo is the running contact count, so the first contact is
                                    // "1".
                                    contact.SNo = IntContact.ToString();
                                    contact.FullName = Name.Trim();
                                    contact.Company = Company.Trim();
                                    contact.Email = Email;
                                    contact.JobTitle = JobTitle;
                                    contact.WebPageAddress = WebPageAddress;
                                    contact.BusinessAddress = BusinessAddress;
                                    contact.BusinessPhoneNo = Telephones;
                                    contact.HomePhoneNo = HomePhone;
                                    contact.BusinessFaxNo = FaxNo;
                                    contact.BusinessFaxNo = FaxNo;
                                    contact.MobilePhoneNo = MobilePhoneNo;
                                    contact.HomeAddress = HomeAddress;
                                    // The factory picks a converter by MessageClass. The resulting
                                    // MailMessage is added before the row is shown so the row's
                                    // Tag can point to it.
                                    interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(msgs.MessageClass);
                                    mails = interpretor.Interpret(msgs);
                                    mailmessage.Add(mails);
                                    ShowContactsGraph(contact, IntContact);
                                    if (!isPreviewShown)
                                    {
                                        // The first item of each page is previewed at once.
                                        // UIUpdater(0) reads row 0's Tag, which is the index of
                                        // the folder's first message.
                                        UIUpdater(0);
                                        isPreviewShown = true;
                                    }
                                }
                                else if (folderinfo.DisplayName.Equals("Calendar", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Calendar rows show the sender representative name in the
                                    // Time column. Null names and subjects become empty rather
                                    // than N/A.
                                    IntCalendar++;
                                    MsgSerial = IntCalendar.ToString();
                                    MsgNames = mi.SenderRepresentativeName;
                                    string messagesubject = mi.Subject;
                                    if (MsgNames == null)
                                        MsgNames = string.Empty;
                                    if (messagesubject == null)
                                        messagesubject = string.Empty;
                                    CalendarClass calendar = new CalendarClass()
                                    {
                                        SenderName = MsgNames,
                                        Serial = MsgSerial,
                                        Subject = messagesubject
                                    };
                                    // The item is extracted only after its serial is counted, so a
                                    // failure here also leaves a gap in the numbering.
                                    msgs = pst.ExtractMessage(mi);
                                    interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(msgs.MessageClass);
                                    mails = interpretor.Interpret(msgs);
                                    mailmessage.Add(mails);
                                    ShowGraphOnCalender(calendar, IntCalendar);
                                    if (!isPreviewShown)
                                    {
                                        UIUpdater(0);
                                        isPreviewShown = true;
                                    }
                                }
                                else if (!folderinfo.DisplayName.Equals("Tasks", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Every folder other than Contacts, Calendar and Tasks is
                                    // listed as mail. The attachment flag is the string "true" or
                                    // "false", which ShowInboxGraph turns into "Yes" or an empty
                                    // cell.
                                    string message_att = "false";
                                    msgs = pst.ExtractMessage(mi);
                                    if (msgs.Attachments.Count >= 1)
                                    {
                                        message_att = "true";
                                    }
                                    // IntInbox is raised after extraction, so items that could not
                                    // be extracted are not counted.
                                    IntInbox++;
                                    string subject = mi.Subject;
                                    // Only an empty subject becomes N/A; a null subject is passed
                                    // on as null.
                                    if (subject == string.Empty)
                                    {
                                        subject = "N/A";
                                    }
                                    InBoxClass inbox = new InBoxClass()
                                    {
                                        Att = message_att,
                                        Serial = IntInbox.ToString(),
                                        Subject = subject
                                    };
                                    interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(msgs.MessageClass);
                                    mails = interpretor.Interpret(msgs);
                                    mailmessage.Add(mails);
                                    ShowInboxGraph(inbox, IntInbox);
                                    if (!isPreviewShown)
                                    {
                                        UIUpdater(0);
                                        isPreviewShown = true;
                                    }
                                }
                                else
                                {
                                    // Task rows show sender and subject in the same way as
                                    // calendar rows.
                                    IntTask++;
                                    MsgNames = mi.SenderRepresentativeName;
                                    string DispayTo = mi.DisplayTo;
                                    string Subject = mi.Subject;
                                    if (MsgNames == null)
                                        MsgNames = string.Empty;
                                    if (DispayTo == null)
                                        DispayTo = string.Empty;
                                    if (Subject == string.Empty)
                                        Subject = string.Empty;
                                    TasksClass task = new TasksClass()
                                    {
                                        SenderName = MsgNames,
                                        Serial = IntTask.ToString(),
                                        Subject = Subject
                                    };
                                    // Extraction follows the row data, so a failure here leaves a
                                    // gap in the task serials.
                                    msgs = pst.ExtractMessage(mi);
                                    interpretor = MailMessageInterpretorFactory.Instance.GetIntepretor(msgs.MessageClass);

                                    mails = interpretor.Interpret(msgs);
                                    mailmessage.Add(mails);
                                    ShowTasks(task, IntTask);
                                    if (!isPreviewShown)
                                    {
                                        UIUpdater(0);
                                        isPreviewShown = true;
                                    }
                                }
                            }
                            catch (Exception epro)
                            {
                            }
                        }
                    }
                    // Hides the Stop button and resets isbreak on the UI thread. Then -1 makes the
                    // status show the final row count.
                    GetFolderContentsStatus();
                    ShowTasks(null, -1);
                    // pst is disposed on every path out of this try, whether the load ends
                    // normally or with an error.
                    pst.Dispose();
                }
                catch (Exception E)
                {
                    pst.Dispose();
                }
            }
            catch (Exception Emo)
            {
                pst.Dispose();
            }
        }

        /// <summary>
        /// when click on a row, new cell clicked then data will be displayed in the bottom email view within outlook view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void outlookViewDataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This handler is bound to both CellContentClick and CellEnter, so moving the
                // current cell with the keyboard also refreshes the preview. A header click gives
                // RowIndex -1; the lookup in UIUpdater then throws, and the exception is swallowed
                // there.
                UIUpdater(e.RowIndex);
            }
            catch (Exception er)
            {

            }
        }
        
        /// <summary>
        /// make ui updater for email view in the outlook view
        /// </summary>
        /// <param name="Index"></param>
        private void UIUpdater(int Index)
        {
            try
            {
                // On the UI thread, the row's Tag selects the MailMessage, which is converted back
                // to a MapiMessage for the header fields and attachments. Calls from the worker go
                // through Invoke at the end.
                if (!lblSubject.InvokeRequired)
                {
                    // Needs a valid row index and a Tag set by a Show* method. The cast to int
                    // fails for a row without a Tag, and the outer catch ignores it.
                    MapiMessage mp = MapiMessage.FromMailMessage(mailmessage[(int)outlookViewDataGrid.Rows[Index].Tag]);
                    // Each header field has its own try, so one bad property leaves the others
                    // filled.
                    try
                    {
                        // The subject is recorded in stepvalue before it is shown and shortened.
                        stepvalue.Add(mp.Subject);
                        lblSubject.Text = mp.Subject;
                        CharLimitor(ref lblSubject);
                    }
                    catch
                    {

                    }
                    try
                    {
                        lblTo.Text = mp.DisplayTo;
                        CharLimitor(ref lblTo);
                    }
                    catch
                    {
                    }
                    try
                    {
                        lblfrom.Text = mp.SenderEmailAddress;
                        CharLimitor(ref lblfrom);
                    }
                    catch
                    {
                    }
                    try
                    {
                        lblCc.Text = mp.DisplayCc;
                        CharLimitor(ref lblCc);
                    }
                    catch
                    {
                    }
                    try
                    {
                        DataGridViewRow rowOutlook = outlookViewDataGrid.Rows[Index];
                        // The grid has a HomeAddress column only in the Contacts view. Without it,
                        // the item is mail, calendar or a task, and its HTML body is shown.
                        if (!outlookViewDataGrid.Columns.Contains("HomeAddress"))
                        {

                            // The body goes through HtmlSanitizer before the browser control
                            // renders it. A blank body shows the "No Preview Available" text box
                            // instead of the browser.
                            Browser_Inbox.DocumentText = new HtmlSanitizer().SanitizeDocument(mp.BodyHtml);
                            if (mp.BodyHtml.ToString().Trim() != string.Empty)
                            {
                                textBox4.Visible = false;
                                Browser_Inbox.Visible = true;
                            }
                            else
                            {
                                textBox4.Visible = true;
                                Browser_Inbox.Visible = false;
                            }
                        }
                        else
                        {
                            // For contacts, a two-column HTML table is built from the row's cells
                            // by position, with each value HTML-encoded: 1 Name, 2 Email, 3
                            // Company and so on up to 11 Home Address. The positions follow
                            // MakeContactDatatable's order. Dragging columns does not disturb
                            // them, because Cells is indexed by column index, not by display
                            // order.
                            textBox4.Visible = false;
                            StringBuilder buildHTML = new StringBuilder();
                            
                            buildHTML.Append("<table width=\"600\">");
                            buildHTML.Append("<tr>"
                            + "<td width=\"300\" valign=\"top\"><b>Name</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[1].Value.ToString()) + "</td>"
                            + "<td width=\"300\" valign=\"top\"><b>Email</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[2].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("<tr>"
                            + "<td colspan=\"2\" valign=\"top\"><b>Company</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[3].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("<tr>"
                            + "<td width=\"300\" valign=\"top\"><b>Job Title</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[4].Value.ToString()) + "</td>"
                            + "<td width=\"300\" valign=\"top\"><b>Web Page</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[5].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("<tr>"
                            + "<td width=\"300\" valign=\"top\"><b>Business Address</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[6].Value.ToString()) + "</td>"
                            + "<td width=\"300\" valign=\"top\"><b>Business Phone</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[7].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("<tr>"
                            + "<td width=\"300\" valign=\"top\"><b>Home Phone</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[8].Value.ToString()) + "</td>"
                            + "<td width=\"300\" valign=\"top\"><b>Business Fax</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[9].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("<tr>"
                            + "<td width=\"300\" valign=\"top\"><b>Mobile Phone</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[10].Value.ToString()) + "</td>"
                            + "<td width=\"300\" valign=\"top\"><b>Home Address</b> : " + System.Net.WebUtility.HtmlEncode(rowOutlook.Cells[11].Value.ToString()) + "</td>"
                            + "</tr>");
                            buildHTML.Append("</table>");
                            Browser_Inbox.DocumentText = buildHTML.ToString();
                        }
                    }
                    catch (Exception ere)
                    {

                    }
                    try
                    {
                        // The list is rebuilt for each message. An attachment whose name cannot be
                        // read is written to the console and skipped.
                        listBoxAttachments.Items.Clear();
                        foreach (MapiAttachment map in mp.Attachments)
                        {
                            try
                            {
                                listBoxAttachments.Items.Add(map.LongFileName);
                            }
                            catch (Exception E1)
                            {
                                Console.WriteLine(E1.Message);
                            }
                        }
                        // The "No Attachments" box replaces the list when no names were added;
                        // otherwise the first name is selected.
                        if (listBoxAttachments.Items.Count != 0)
                        {
                            textBox5.Visible = false;
                            listBoxAttachments.Visible = true;
                        }
                        else
                        {
                            textBox5.Visible = true;
                            listBoxAttachments.Visible = false;
                        }
                        if (listBoxAttachments.Items.Count > 0)
                            listBoxAttachments.SelectedIndex = 0;
                    }
                    catch (Exception ec)
                    {
                    }
                }
                else
                {
                    // Invoke blocks the worker until the preview is filled.
                    UIUpdaterMethodDeligate deligate = new UIUpdaterMethodDeligate(UIUpdater);
                    object[] invokeParam = new object[] { Index };
                    this.Invoke(deligate, invokeParam);
                }
            }
            catch (Exception E1)
            {
                
            }
        }

        /// <summary>
        /// cuts a text too long for its line to fit, ending it in "...": the line ends at the status box where the label shares its row, else at the panel's edge
        /// </summary>
        /// <param name="ntext"></param>
        private void CharLimitor(ref Label ntext)
        {
            // The labels and the status box are both in Panel2, so their coordinates compare
            // directly. At the designer sizes, lblfrom's top of 8 lies above the box's bottom of
            // 25, so it ends at the box's left edge and has 387 - 86 = 301 pixels. lblTo's top of
            // 32 does not, so it may use the panel's width, 719 - 86 = 633 pixels.
            int right = ntext.Top < progemaildiss.Bottom ? progemaildiss.Left : ntext.Parent.ClientSize.Width;
            int width = right - ntext.Left;
            string text = ntext.Text;
            // Text that already fits is left unchanged.
            if (TextRenderer.MeasureText(text, ntext.Font).Width <= width)
                return;
            // Drops one character from the end at a time, measuring each time, until the text plus
            // "..." fits. If nothing fits, the label shows only "...".
            while (text.Length > 0 && TextRenderer.MeasureText(text + "...", ntext.Font).Width > width)
                text = text.Substring(0, text.Length - 1);
            ntext.Text = text + "...";
        }

        /// <summary>
        /// Releases the components container, which owns imageList1, and then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// sets the Aspose license
        /// </summary>
        private void unregisterlicense()
        {
            // The license document is kept in this string and read as UTF-8 bytes through a
            // MemoryStream, so no license file has to be on disk.
            string lic = "<License>ASPOSE_LICENSE_PLACEHOLDER</License>";
            byte[] arr = System.Text.Encoding.UTF8.GetBytes(lic);
           
            MemoryStream ms = new MemoryStream(arr);
            // This runs from LanvoTro_Load, before any button or tree selection can open a
            // PersonalStorage.
            Aspose.Email.License license = new Aspose.Email.License();
            license.SetLicense(ms);
        }

        /// <summary>
        /// XORs every byte with key. Running the result through again with the same key gives the
        /// input back, so one method serves both directions: 0x41 with key 0x20 gives 0x61, and
        /// 0x61 gives 0x41. A key outside 0 to 255 pushes the result out of byte range, so
        /// Convert.ToByte throws on the first byte. A null array also throws. Both cases return
        /// null, while empty input returns an empty array.
        /// </summary>
        public byte[] EncryptDecryptLicense(byte[] licBytes, int key)
        {
            try
            {

                byte[] encryptedBytes = new byte[licBytes.Length];

                for (int i = 0; i < licBytes.Length; i++)
                {

                    encryptedBytes[i] = Convert.ToByte(licBytes[i] ^ key);

                }
                return encryptedBytes;

            }
            catch
            {

            }
            return null;
        }
        /// <summary>
        /// this form loader , where some variable of Form is intialized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LanvoTro_Load(object sender, EventArgs e)
        {
            // Records baseline sizes before any resize can run, then applies the license. Failures
            // are swallowed.
            try
            {
                // Empties the tree so nothing is selectable before a file is chosen.
                pstFolderViewTreeView.Nodes.Clear();
                w_DataGridView = outlookViewDataGrid.Width;
                w_Panel1 = Panel1.Width;
                w_Browser_Inbox = Browser_Inbox.Width;
                w_ListBox = listBoxAttachments.Width;
                w_Grph = leftpanel.Width;
                w_Tabcontrol = tabControl1.Width;
                w_Form = Width;

                // These x positions of the status box and the logo are shifted right by the width
                // change in LanvoTro_Resize.
                lbl_x = progemaildiss.Location.X;
                pct_x = AsposeIcon.Location.X;

                unregisterlicense();
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Sets each control from its Load-time baseline plus the change in form width, so the
        /// result depends only on the current width. For a form 200 pixels wider than at Load, the
        /// grid gets its original width plus 200, and the status box moves from x 387 to 587 at the
        /// designer positions.
        /// </summary>
        private void LanvoTro_Resize(object sender, EventArgs e)
        {
            Point ptt;
            int curr_width = Width;
            if (curr_width != w_Form)
            {
                int diff = curr_width - w_Form;
                outlookViewDataGrid.Width = w_DataGridView + diff;
                Panel1.Width = w_Panel1 + diff;
                Browser_Inbox.Width = w_Browser_Inbox + diff;
                listBoxAttachments.Width = w_ListBox + diff;
                leftpanel.Width = w_Grph + diff;
                tabControl1.Width = w_Tabcontrol + diff;

                ptt = this.progemaildiss.Location;
                progemaildiss.Location = new Point(lbl_x + diff, ptt.Y);

                ptt = this.AsposeIcon.Location;
                AsposeIcon.Location = new Point(pct_x + diff, ptt.Y);
            }
            else
            {
                // At the original width, every baseline value is restored as it was recorded.
                outlookViewDataGrid.Width = w_DataGridView;
                Panel1.Width = w_Panel1;
                Browser_Inbox.Width = w_Browser_Inbox;
                listBoxAttachments.Width = w_ListBox;
                leftpanel.Width = w_Grph;
                tabControl1.Width = w_Tabcontrol;

                ptt = this.progemaildiss.Location;
                progemaildiss.Location = new Point(lbl_x, ptt.Y);

                ptt = this.AsposeIcon.Location;
                AsposeIcon.Location = new Point(pct_x, ptt.Y);
            }
        }

        private void leftpanel_Paint(object sender, PaintEventArgs e)
        {
            
        }
        

        /// <summary>
        /// marshals UIUpdater calls to the UI thread
        /// </summary>
        /// <param name="Index"></param>
        private delegate void UIUpdaterMethodDeligate(int Index);

        /// <summary>
        /// marshals GetFolderContentsStatus calls to the UI thread
        /// </summary>
        private delegate void GetFolderContentsStatusDeligate();

        #region Util Function :)

        /// <summary>
        /// hides the stop button and resets the stop flag when retrieval has ended
        /// </summary>
        private void GetFolderContentsStatus()
        {
            try
            {
                // Runs on the UI thread, reached through Invoke from the worker. Resetting isbreak
                // lets the next load run even if this one was stopped.
                if (!outlookViewDataGrid.InvokeRequired)
                {
                    btnStop.Visible = false;
                    isbreak = false;
                }
                else
                {
                    GetFolderContentsStatusDeligate deligateM = new GetFolderContentsStatusDeligate(GetFolderContentsStatus);
                    this.Invoke(deligateM, null);
                }
            }
            catch (Exception E)
            {

            }
        }

        private void treeView1_CellContentClick(object sender, EventArgs e)
        {
            
        }



        /// <summary>
        /// this method shows nodes' folder
        /// </summary>
        private void ShowTreeViewNodeFolders()
        {
            String MailPath = string.Empty;
            PersonalStorage storage = null;
            try
            {

                // Nothing happens until a file name has been taken from the open dialog.
                if (LoadPstPath != string.Empty)
                {
                    //'Retrieve selected folder.'
                    storage = PersonalStorage.FromFile(LoadPstPath);
                    // A node's FullPath joins the node texts with backslashes and starts with the
                    // file path, because the top node's text is the file name; removing
                    // LoadPstPath leaves only the folder part. For "D:\a.pst\Top       3
                    // items\Inbox       12 items", the parts become "Top       3 items" and "Inbox
                    // 12 items". Selecting the top node leaves no parts, so the root folder is
                    // loaded.
                    string selectedPath = pstFolderViewTreeView.SelectedNode.FullPath;
                    selectedPath = selectedPath.Replace(LoadPstPath, string.Empty);
                    String[] pathParts = selectedPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                    ArrayList namesAL = new ArrayList();
                    foreach (String str in pathParts)
                    {
                        MailPath = str;
                        if (MailPath.Trim() != string.Empty)
                        {
                            // Cuts each part at the last seven-space separator written by
                            // MakeTreeViewMenu, so "Inbox       12 items" yields "Inbox". The root
                            // folder's own name is dropped because the walk below starts at the
                            // root.
                            String folderName = MailPath.Substring(0, MailPath.LastIndexOf("       "));
                            if (folderName != storage.RootFolder.DisplayName)
                                namesAL.Add(folderName);
                        }
                    }
                    // The same walk is repeated in GetMessages from namesAL. This one only chooses
                    // the column layout.
                    FolderInfo folderinfo = storage.RootFolder;
                    foreach (String s in namesAL)
                    {
                        folderinfo = folderinfo.GetSubFolder(s);
                    }
                    // If the last lookup finds nothing, the root folder's layout is used.
                    if (folderinfo == null)
                    {
                        folderinfo = storage.RootFolder;
                    }
                    // Clear the datagrid view.
                    outlookViewDataGrid.Columns.Clear();
                    foreach (DataGridViewRow r in outlookViewDataGrid.Rows)
                    {
                        outlookViewDataGrid.Rows.RemoveAt(0);
                    }
                    // The column set is chosen with the same display-name tests that GetMessages
                    // uses, so each row method finds its columns: Contacts, Calendar, Tasks, and
                    // everything else as mail.
                    if (folderinfo.DisplayName.Equals("Contacts", StringComparison.OrdinalIgnoreCase))
                    {
                        MakeContactDatatable();
                    }
                    else if (folderinfo.DisplayName.Equals("Calendar", StringComparison.OrdinalIgnoreCase))
                        ShowCalendar();
                    else if (!folderinfo.DisplayName.Equals("Tasks", StringComparison.OrdinalIgnoreCase))
                        ShowInboxData();
                    else
                        ShowTasks();
                    // This storage is closed before the worker opens its own. The worker is given
                    // only the folder names, not FolderInfo objects from this instance.
                    storage.Dispose();
                    // Stop stays visible until GetFolderContentsStatus hides it at the end of the
                    // load.
                    btnStop.Visible = true;

                    // A background thread does not keep the process alive after the form closes.
                    Mainprocessthread = new Thread(new ThreadStart(delegate() { GetMessages(namesAL); }));
                    Mainprocessthread.IsBackground = true;
                    Mainprocessthread.Start();
                }
            }
            catch (Exception E)
            {
                storage.Dispose();
            }
        }
        
        /// <summary>
        /// this method shows calender
        /// </summary>
        public void ShowCalendar()
        {
            try
            {
                // Adds the columns in the order №, Time, Message. Widths are set by position,
                // which assumes these three are the first columns; that holds after
                // ShowTreeViewNodeFolders has cleared the grid.
                if (!outlookViewDataGrid.Columns.Contains("№"))
                {
                    outlookViewDataGrid.Columns.Add("№", "№");
                }
                if (!outlookViewDataGrid.Columns.Contains("Time"))
                {
                    outlookViewDataGrid.Columns.Add("Time", "Time");
                }
                if (!outlookViewDataGrid.Columns.Contains("Message"))
                    outlookViewDataGrid.Columns.Add("Message", "Message");
                outlookViewDataGrid.Columns[0].Width = 50;
                outlookViewDataGrid.Columns[1].Width = 200;
                outlookViewDataGrid.Columns[2].Width = 1400;

            }
            catch (Exception es)
            {
            }
        }

        /// <summary>
        /// Mail columns in the order Att, №, Message, matching the cells that ShowInboxGraph fills
        /// by name. Widths are set by position.
        /// </summary>
        public void ShowInboxData()
        {
            try
            {
                if (!outlookViewDataGrid.Columns.Contains("Att"))
                {
                    outlookViewDataGrid.Columns.Add("Att", "Att");
                }
                if (!outlookViewDataGrid.Columns.Contains("№"))
                {
                    outlookViewDataGrid.Columns.Add("№", "№");
                }
                if (!outlookViewDataGrid.Columns.Contains("Message"))
                {
                    outlookViewDataGrid.Columns.Add("Message", "Message");
                }
                outlookViewDataGrid.Columns[0].Width = 85;
                outlookViewDataGrid.Columns[1].Width = 85;
                outlookViewDataGrid.Columns[2].Width = 1000;
            }
            catch (Exception ec)
            {
            }
        }

        /// <summary>
        /// Same three columns and widths as ShowCalendar, used for the Tasks folder; the
        /// two-argument ShowTasks fills them.
        /// </summary>
        public void ShowTasks()
        {
            try
            {
                if (!outlookViewDataGrid.Columns.Contains("№"))
                {
                    outlookViewDataGrid.Columns.Add("№", "№");
                }
                if (!outlookViewDataGrid.Columns.Contains("Time"))
                {
                    outlookViewDataGrid.Columns.Add("Time", "Time");
                }
                if (!outlookViewDataGrid.Columns.Contains("Message"))
                {
                    outlookViewDataGrid.Columns.Add("Message", "Message");
                }
                outlookViewDataGrid.Columns[0].Width = 50;
                outlookViewDataGrid.Columns[1].Width = 200;
                outlookViewDataGrid.Columns[2].Width = 1400;

            }
            catch (Exception es)
            {
            }
        }

        /// <summary>
        ///  asks for confirmation before the form closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LanvoTro_FormClosing(object sender, FormClosingEventArgs e)
        {
            string message = "Do you want to close the LanvoTro OutlookBOX to Graph at this moment?";
            string caption = AppTitle;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
            // Only Yes lets the form close; any other answer sets Cancel.
            if (result != DialogResult.Yes)
            {
                // Cancel the Closing event from closing the form.
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Reads the chosen file's folder tree with a short-lived PersonalStorage and builds the
        /// tree under a top node named after the file. It then selects that node, which raises
        /// AfterSelect and starts loading the root folder's items.
        /// </summary>
        private void btnLoadPst_Click(object sender, EventArgs e)
        {

            try
            {


                // Folder records from the previous file are dropped before the dialog opens.
                lstFolderInfo.Clear();
                DialogResult xFileDialog = fileopenPstPath.ShowDialog();
                // LoadPstPath is read before the dialog result is checked, so it takes whatever
                // file name the dialog holds.
                LoadPstPath = fileopenPstPath.FileName;


                if (xFileDialog != DialogResult.Cancel)
                {
                    //'Load pst file'
                    PersonalStorage Pst = PersonalStorage.FromFile(fileopenPstPath.FileName);
                    // Add the rootfolder to the treeview. 
                    RootFolderFullName = Pst.RootFolder.DisplayName;
                    // The top node's key and text are both the file path, with image 6.
                    // ShowTreeViewNodeFolders strips this text from node paths.
                    pstFolderViewTreeView.Nodes.Clear();
                    pstFolderViewTreeView.Nodes.Add(fileopenPstPath.FileName, fileopenPstPath.FileName, 6);
                    // Make a new menu based on the psts.
                    MakeTreeViewMenu(Pst.RootFolder, Pst, pstFolderViewTreeView.Nodes, 6);
                    // Release Pst.
                    Pst.Dispose();
                    // Expand the node.
                    pstFolderViewTreeView.ExpandAll();
                    // Select the first node on the list
                    pstFolderViewTreeView.SelectedNode = pstFolderViewTreeView.Nodes[0];
                    pstFolderViewTreeView.Focus();
                    // Marks that a file's tree has been built.
                    FileGraphLoad = true;
                    
                }
            }
            catch (Exception eee)
            {

            }
        }

        /// <summary>
        /// Shows the About window modally.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        private void btnContact_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Suspends the worker while the question is shown, so no rows are added while the user
        /// decides. Yes sets isbreak, which the loop sees before its next item; the thread is
        /// resumed in either case.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (Mainprocessthread != null)
                Mainprocessthread.Suspend();
            string message = "Do you want to stop this process of Messages Retrieval operation!!";
            string caption = AppTitle;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                isbreak = true;
            }
            else
            {
                isbreak = false;
            }
            if (Mainprocessthread != null)
                Mainprocessthread.Resume();
        }

        /// <summary>
        /// Opens the web address through the shell in the system's default handler.
        /// </summary>
        private void lnkWebsite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.aspose.com");
        }

        /// <summary>
        /// Opens the same web address as lnkWebsite_Click through the shell.
        /// </summary>
        private void btnWebsite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.aspose.com");
        }

        /// <summary>
        /// Opens the support web address through the shell.
        /// </summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.software.example/support");
        }

        private void lbltodstat_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-built layout. A toolbar panel is docked at the top, and a split container fills
        /// the rest: the folder tree on the left, and on the right the item grid, the header
        /// labels, the status box and the Message and Attachments tabs. It also wires the button,
        /// tree and grid events, with the grid sending both CellContentClick and CellEnter to one
        /// handler. The open dialog lists .pst and .ost files, and imageList1 supplies the icon
        /// indices that AddNode uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanvoTro));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.AsposeIcon = new PictureBox();
            this.btnHelp = new Button();
            this.btnLoadPst = new Button();
            this.fileopenPstPath = new OpenFileDialog();
            this.leftpanel = new Panel();
            this.btnSupport = new Button();
            this.btnWebsite = new Button();
            this.lbltodstat = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.splitContainer1 = new SplitContainer();
            this.pstFolderViewTreeView = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.btnStop = new Button();
            this.outlookViewDataGrid = new DataGridView();
            this.Panel1 = new Panel();
            this.label4 = new Label();
            this.label1 = new Label();
            this.Panel2 = new Panel();
            this.label2 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.textBox4 = new TextBox();
            this.Browser_Inbox = new WebBrowser();
            this.tabPage4 = new TabPage();
            this.listBoxAttachments = new ListBox();
            this.textBox5 = new TextBox();
            this.progemaildiss = new TextBox();
            this.label3 = new Label();
            this.lblSubject = new Label();
            this.lblCc = new Label();
            this.lblTo = new Label();
            this.lblfrom = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.AsposeIcon)).BeginInit();
            this.leftpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outlookViewDataGrid)).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // AsposeIcon
            // 
            this.AsposeIcon.Image = ((Image)(resources.GetObject("AsposeIcon.Image")));
            this.AsposeIcon.Location = new Point(745, 3);
            this.AsposeIcon.Name = "AsposeIcon";
            this.AsposeIcon.Size = new Size(251, 70);
            this.AsposeIcon.TabIndex = 7;
            this.AsposeIcon.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.btnHelp.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.btnHelp.FlatStyle = FlatStyle.Flat;
            this.btnHelp.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Image = ((Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageAlign = ContentAlignment.TopCenter;
            this.btnHelp.Location = new Point(80, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(77, 55);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "About";
            this.btnHelp.TextAlign = ContentAlignment.BottomCenter;
            this.btnHelp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnLoadPst
            // 
            this.btnLoadPst.AutoEllipsis = true;
            this.btnLoadPst.BackColor = Color.Transparent;
            this.btnLoadPst.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnLoadPst.FlatAppearance.BorderSize = 0;
            this.btnLoadPst.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.btnLoadPst.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.btnLoadPst.FlatStyle = FlatStyle.Flat;
            this.btnLoadPst.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadPst.Image = ((Image)(resources.GetObject("btnLoadPst.Image")));
            this.btnLoadPst.ImageAlign = ContentAlignment.TopCenter;
            this.btnLoadPst.Location = new Point(5, 10);
            this.btnLoadPst.Name = "btnLoadPst";
            this.btnLoadPst.Size = new Size(77, 57);
            this.btnLoadPst.TabIndex = 0;
            this.btnLoadPst.Text = "Open File";
            this.btnLoadPst.TextAlign = ContentAlignment.BottomCenter;
            this.btnLoadPst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnLoadPst.UseVisualStyleBackColor = false;
            this.btnLoadPst.Click += new EventHandler(this.btnLoadPst_Click);
            // 
            // fileopenPstPath
            // 
            this.fileopenPstPath.Filter = "Outlook Data Files (*.pst;*.ost)|*.pst;*.ost|All Files (*.*)|*.*";
            // 
            // leftpanel
            // 
            this.leftpanel.BackColor = Color.White;
            this.leftpanel.Controls.Add(this.btnSupport);
            this.leftpanel.Controls.Add(this.btnWebsite);
            this.leftpanel.Controls.Add(this.btnHelp);
            this.leftpanel.Controls.Add(this.AsposeIcon);
            this.leftpanel.Controls.Add(this.btnLoadPst);
            this.leftpanel.Dock = DockStyle.Top;
            this.leftpanel.Location = new Point(0, 0);
            this.leftpanel.Name = "leftpanel";
            this.leftpanel.Size = new Size(1002, 73);
            this.leftpanel.TabIndex = 44;
            // 
            // btnSupport
            // 
            this.btnSupport.BackColor = Color.Transparent;
            this.btnSupport.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnSupport.FlatAppearance.BorderSize = 0;
            this.btnSupport.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.btnSupport.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.btnSupport.FlatStyle = FlatStyle.Flat;
            this.btnSupport.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnSupport.Image = ((Image)(resources.GetObject("btnSupport.Image")));
            this.btnSupport.ImageAlign = ContentAlignment.TopCenter;
            this.btnSupport.Location = new Point(237, 10);
            this.btnSupport.Margin = new Padding(0);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new Size(77, 55);
            this.btnSupport.TabIndex = 9;
            this.btnSupport.Text = "Support";
            this.btnSupport.TextAlign = ContentAlignment.BottomCenter;
            this.btnSupport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSupport.UseVisualStyleBackColor = false;
            this.btnSupport.Click += new EventHandler(this.btnSupport_Click);
            // 
            // btnWebsite
            // 
            this.btnWebsite.BackColor = Color.Transparent;
            this.btnWebsite.FlatAppearance.BorderColor = SystemColors.Control;
            this.btnWebsite.FlatAppearance.BorderSize = 0;
            this.btnWebsite.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.btnWebsite.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.btnWebsite.FlatStyle = FlatStyle.Flat;
            this.btnWebsite.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnWebsite.Image = ((Image)(resources.GetObject("btnWebsite.Image")));
            this.btnWebsite.ImageAlign = ContentAlignment.TopCenter;
            this.btnWebsite.Location = new Point(159, 10);
            this.btnWebsite.Margin = new Padding(0);
            this.btnWebsite.Name = "btnWebsite";
            this.btnWebsite.Size = new Size(77, 55);
            this.btnWebsite.TabIndex = 8;
            this.btnWebsite.Text = "Website";
            this.btnWebsite.TextAlign = ContentAlignment.BottomCenter;
            this.btnWebsite.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnWebsite.UseVisualStyleBackColor = false;
            this.btnWebsite.Click += new EventHandler(this.btnWebsite_Click);
            // 
            // lbltodstat
            // 
            this.lbltodstat.AutoSize = true;
            this.lbltodstat.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbltodstat.ForeColor = Color.DarkRed;
            this.lbltodstat.Location = new Point(10, 672);
            this.lbltodstat.Name = "lbltodstat";
            this.lbltodstat.Size = new Size(0, 18);
            this.lbltodstat.TabIndex = 45;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pstFolderViewTreeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnStop);
            this.splitContainer1.Panel2.Controls.Add(this.outlookViewDataGrid);
            this.splitContainer1.Panel2.Controls.Add(this.Panel1);
            this.splitContainer1.Panel2.Margin = new Padding(0, 200, 0, 0);
            this.splitContainer1.Size = new Size(1002, 685);
            this.splitContainer1.SplitterDistance = 279;
            this.splitContainer1.TabIndex = 46;
            // 
            // pstFolderViewTreeView
            // 
            this.pstFolderViewTreeView.BackColor = Color.White;
            this.pstFolderViewTreeView.Dock = DockStyle.Bottom;
            this.pstFolderViewTreeView.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pstFolderViewTreeView.ForeColor = Color.Black;
            this.pstFolderViewTreeView.FullRowSelect = true;
            this.pstFolderViewTreeView.HideSelection = false;
            this.pstFolderViewTreeView.HotTracking = true;
            this.pstFolderViewTreeView.ImageIndex = 6;
            this.pstFolderViewTreeView.ImageList = this.imageList1;
            this.pstFolderViewTreeView.ImeMode = ImeMode.On;
            this.pstFolderViewTreeView.Indent = 15;
            this.pstFolderViewTreeView.Location = new Point(0, 74);
            this.pstFolderViewTreeView.Margin = new Padding(3, 0, 3, 3);
            this.pstFolderViewTreeView.Name = "pstFolderViewTreeView";
            this.pstFolderViewTreeView.RightToLeftLayout = true;
            this.pstFolderViewTreeView.SelectedImageIndex = 0;
            this.pstFolderViewTreeView.Size = new Size(279, 611);
            this.pstFolderViewTreeView.TabIndex = 9;
            this.pstFolderViewTreeView.AfterSelect += new TreeViewEventHandler(this.pstFolderViewTreeView_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon00.png");
            this.imageList1.Images.SetKeyName(1, "icon01.png");
            this.imageList1.Images.SetKeyName(2, "icon02.png");
            this.imageList1.Images.SetKeyName(3, "icon03.png");
            this.imageList1.Images.SetKeyName(4, "icon04.png");
            this.imageList1.Images.SetKeyName(5, "icon05.png");
            this.imageList1.Images.SetKeyName(6, "icon06.png");
            this.imageList1.Images.SetKeyName(7, "icon07.png");
            this.imageList1.Images.SetKeyName(8, "icon08.png");
            this.imageList1.Images.SetKeyName(9, "icon09.png");
            this.imageList1.Images.SetKeyName(10, "icon10.png");
            this.imageList1.Images.SetKeyName(11, "icon11.png");
            this.imageList1.Images.SetKeyName(12, "icon12.png");
            this.imageList1.Images.SetKeyName(13, "icon13.png");
            this.imageList1.Images.SetKeyName(14, "icon14.png");
            this.imageList1.Images.SetKeyName(15, "icon15.png");
            this.imageList1.Images.SetKeyName(16, "icon16.png");
            this.imageList1.Images.SetKeyName(17, "icon17.png");
            this.imageList1.Images.SetKeyName(18, "icon18.png");
            // 
            // btnStop
            // 
            this.btnStop.BackColor = Color.RoyalBlue;
            this.btnStop.Cursor = Cursors.Hand;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.ForeColor = Color.White;
            this.btnStop.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnStop.Location = new Point(523, 334);
            this.btnStop.Margin = new Padding(4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(94, 30);
            this.btnStop.TabIndex = 82;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Visible = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // outlookViewDataGrid
            // 
            this.outlookViewDataGrid.AllowUserToAddRows = false;
            this.outlookViewDataGrid.AllowUserToDeleteRows = false;
            this.outlookViewDataGrid.AllowUserToOrderColumns = true;
            this.outlookViewDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.outlookViewDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.outlookViewDataGrid.BackgroundColor = SystemColors.ButtonHighlight;
            this.outlookViewDataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.outlookViewDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.outlookViewDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = Color.Maroon;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.outlookViewDataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.outlookViewDataGrid.Dock = DockStyle.Bottom;
            this.outlookViewDataGrid.Location = new Point(0, 74);
            this.outlookViewDataGrid.MultiSelect = false;
            this.outlookViewDataGrid.Name = "outlookViewDataGrid";
            this.outlookViewDataGrid.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle4.SelectionForeColor = Color.Maroon;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.outlookViewDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.outlookViewDataGrid.RowHeadersVisible = false;
            this.outlookViewDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.outlookViewDataGrid.Size = new Size(719, 229);
            this.outlookViewDataGrid.TabIndex = 80;
            this.outlookViewDataGrid.CellContentClick += new DataGridViewCellEventHandler(this.outlookViewDataGrid_CellContentClick);
            this.outlookViewDataGrid.CellEnter += new DataGridViewCellEventHandler(this.outlookViewDataGrid_CellContentClick);
            // 
            // Panel1
            // 
            this.Panel1.AutoSize = true;
            this.Panel1.BackColor = Color.Transparent;
            this.Panel1.Controls.Add(this.label4);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = DockStyle.Bottom;
            this.Panel1.Location = new Point(0, 303);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(719, 382);
            this.Panel1.TabIndex = 79;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(10, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(72, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Subject :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(25, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "From :";
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.label2);
            this.Panel2.Controls.Add(this.tabControl1);
            this.Panel2.Controls.Add(this.progemaildiss);
            this.Panel2.Controls.Add(this.label3);
            this.Panel2.Controls.Add(this.lblSubject);
            this.Panel2.Controls.Add(this.lblCc);
            this.Panel2.Controls.Add(this.lblTo);
            this.Panel2.Controls.Add(this.lblfrom);
            this.Panel2.Dock = DockStyle.Bottom;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(719, 382);
            this.Panel2.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(44, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cc :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Bottom;
            this.tabControl1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(0, 104);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(719, 278);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox4);
            this.tabPage1.Controls.Add(this.Browser_Inbox);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(711, 251);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Message";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = BorderStyle.None;
            this.textBox4.Dock = DockStyle.Bottom;
            this.textBox4.Font = new Font("Tahoma", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = Color.Silver;
            this.textBox4.Location = new Point(3, 70);
            this.textBox4.Margin = new Padding(13, 3, 3, 3);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(705, 178);
            this.textBox4.TabIndex = 0;
            this.textBox4.Text = "No Preview Available";
            this.textBox4.TextAlign = HorizontalAlignment.Center;
            // 
            // Browser_Inbox
            // 
            this.Browser_Inbox.Dock = DockStyle.Fill;
            this.Browser_Inbox.Location = new Point(3, 3);
            this.Browser_Inbox.MinimumSize = new Size(20, 20);
            this.Browser_Inbox.Name = "Browser_Inbox";
            this.Browser_Inbox.Size = new Size(705, 245);
            this.Browser_Inbox.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.listBoxAttachments);
            this.tabPage4.Controls.Add(this.textBox5);
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(711, 251);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Attachments";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // listBoxAttachments
            // 
            this.listBoxAttachments.FormattingEnabled = true;
            this.listBoxAttachments.ItemHeight = 14;
            this.listBoxAttachments.Location = new Point(5, 4);
            this.listBoxAttachments.Name = "Attachments";
            this.listBoxAttachments.Size = new Size(472, 144);
            this.listBoxAttachments.TabIndex = 0;
            // 
            // textBox5
            // 
            this.textBox5.BorderStyle = BorderStyle.None;
            this.textBox5.Font = new Font("Segoe UI", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.Location = new Point(5, 68);
            this.textBox5.Margin = new Padding(13, 3, 3, 3);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(472, 39);
            this.textBox5.TabIndex = 2;
            this.textBox5.Text = "No Attachments";
            this.textBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // progemaildiss
            // 
            this.progemaildiss.BackColor = Color.WhiteSmoke;
            this.progemaildiss.BorderStyle = BorderStyle.None;
            this.progemaildiss.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.progemaildiss.ForeColor = Color.DarkGreen;
            this.progemaildiss.Location = new Point(387, 9);
            this.progemaildiss.Name = "progemaildiss";
            this.progemaildiss.ReadOnly = true;
            this.progemaildiss.Size = new Size(230, 16);
            this.progemaildiss.TabIndex = 81;
            this.progemaildiss.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(46, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "To :";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblSubject.Location = new Point(86, 80);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(0, 16);
            this.lblSubject.TabIndex = 7;
            // 
            // lblCc
            // 
            this.lblCc.AutoSize = true;
            this.lblCc.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCc.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblCc.Location = new Point(86, 56);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new Size(0, 16);
            this.lblCc.TabIndex = 6;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTo.Location = new Point(86, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(0, 16);
            this.lblTo.TabIndex = 5;
            // 
            // lblfrom
            // 
            this.lblfrom.AutoSize = true;
            this.lblfrom.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblfrom.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblfrom.Location = new Point(86, 8);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new Size(0, 16);
            this.lblfrom.TabIndex = 4;
            // 
            // LanvoTro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1002, 685);
            this.Controls.Add(this.lbltodstat);
            this.Controls.Add(this.leftpanel);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LanvoTro";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LanvoTro OutlookBOX to Graph";
            this.Load += new EventHandler(this.LanvoTro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AsposeIcon)).EndInit();
            this.leftpanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outlookViewDataGrid)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            // wired after the layout is resumed: the font scaling there must not run LanvoTro_Resize before LanvoTro_Load has taken the widths
            this.Resize += new EventHandler(this.LanvoTro_Resize);
        }

    }
}
