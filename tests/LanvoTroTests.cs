/*
 * Exercises the LanvoTro window end to end under xUnit. Each test instance builds and shows a
 * fresh form with its own temp directory, opens mailboxes through the form's own file dialog, then
 * selects tree nodes and grid rows and reads private controls by reflection. Dialogs are answered
 * by a WinForms timer armed before the click that opens them, so its ticks run inside the dialog's
 * modal loop. WaitFor pumps messages until the Mainprocessthread worker ends, and Dispose confirms
 * the close prompt before deleting the temp directory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorlaVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorlaVex.Tests
{
    /// <summary>
    /// drives the main window as a user would: buttons, the file dialog, tree nodes, grid rows and message boxes
    /// </summary>
    public class LanvoTroTests : IDisposable
    {
        /// <summary>
        /// Expected beside the test binaries; the tree's file node shows exactly this full path.
        /// </summary>
        private static readonly string SamplePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.pst");
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own directory, removed with
        /// its contents in Dispose.
        /// </summary>
        private readonly string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly LanvoTro form = new LanvoTro();

        public LanvoTroTests()
        {
            Directory.CreateDirectory(tempDir);
            form.Show();
            // Pumps pending messages so that handles, the first layout and control sizes exist
            // before a test reads them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Lets any loading thread finish first so the form is not closed under it.
            WaitFor(() => !Loading);
            if (!form.IsDisposed)
            {
                // Closing asks for confirmation, so Yes is armed to let the form really close; a
                // form a test already closed is skipped.
                AnswerDialog(box => Press(box, "Yes"));
                form.Close();
            }
            Directory.Delete(tempDir, true);
        }

        [Fact]
        public void OpenFile_ShowsTheMailboxTreeWithCountsAndSelectsTheFile()
        {
            string fileType = OpenMailbox(SamplePath);

            Assert.StartsWith("Outlook Data Files", fileType);
            TreeNode file = Tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(SamplePath, file.Text);
            Assert.True(file.IsSelected);
            TreeNode root = file.Nodes.Cast<TreeNode>().Single();
            // Node text is the folder name, seven spaces, the item count and "items"; Node()
            // relies on exactly this spacing.
            Assert.Equal("Root - Mailbox       0 items", root.Text);
            Assert.Equal(new[] { "Inbox       4 items", "Sent Items       1 items", "Contacts       2 items", "Calendar       2 items", "Tasks       2 items" },
                root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { 3, 17, -1, 13, 6 }, root.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
            Assert.Equal("Archive       1 items", root.Nodes[0].Nodes[0].Text);
            // Inbox, the first folder, starts expanded.
            Assert.True(root.Nodes[0].IsExpanded);

            // on a level of thirty folders, a subfolder of the last one stays under it
            StringBuilder folders = new StringBuilder();
            for (int i = 1; i <= 30; i++)
                folders.Append("<Folder DisplayName=\"F" + i + "\">" + (i == 30 ? "<Folder DisplayName=\"Deep\"/>" : string.Empty) + "</Folder>");
            OpenMailbox(Mailbox(folders.ToString()));
            Assert.StartsWith("F30       ", Node("Deep").Parent.Text);
        }

        [Fact]
        public void MailFolder_ListsAMailARowAndShowsTheFirst()
        {
            OpenMailbox(SamplePath);
            Button stop = Field<Button>("btnStop");

            // Selecting a folder starts loading on a worker thread, so Stop is checked while it is
            // still visible, before the wait.
            Tree.SelectedNode = Node("Inbox");
            Assert.True(stop.Visible);
            WaitFor(() => !Loading);

            Assert.False(stop.Visible);
            // Background and foreground colours must differ so grid text stays readable.
            Assert.NotEqual(Grid.DefaultCellStyle.BackColor.ToArgb(), Grid.DefaultCellStyle.ForeColor.ToArgb());
            Assert.Equal(new[] { "Att", "№", "Message" }, ColumnNames());
            // Only the first sample mail has attachments; the rest leave Att as null rather than a
            // word.
            Assert.Equal(new object[] { "Yes", null, null, null }, Column("Att"));
            Assert.Equal(new object[] { "1", "2", "3", "4" }, Column("№"));
            Assert.Equal(new object[] { "Quarterly report", "Lunch on Friday?", "N/A" }, Column("Message").Take(3));
            // After loading, the status box holds the row count and the first mail is shown
            // without any click.
            Assert.Equal("4 items", Field<TextBox>("progemaildiss").Text);
            Assert.Equal("Quarterly report", Field<Label>("lblSubject").Text);
        }

        [Fact]
        public void SelectingAMail_ShowsItsHeadersCutToTheirLineAndItsAttachments()
        {
            OpenMailbox(SamplePath);
            SelectFolder("Inbox");
            Field<TabControl>("tabControl1").SelectedIndex = 1;

            SelectRow(3);
            Label subject = Field<Label>("lblSubject"), to = Field<Label>("lblTo"), from = Field<Label>("lblfrom"), cc = Field<Label>("lblCc");
            Assert.StartsWith("Minutes of the planning meeting", subject.Text);
            Assert.EndsWith("...", subject.Text);
            Assert.StartsWith("Anna Berg; Carl Dahl", to.Text);
            Assert.StartsWith("gustav.holm", from.Text);
            Assert.EndsWith("...", from.Text);
            // TextRenderer measures the text as drawn, so the shortened sender line must end left
            // of the status box.
            Assert.True(from.Left + TextRenderer.MeasureText(from.Text, from.Font).Width <= Field<TextBox>("progemaildiss").Left);
            Assert.Equal("Olle Persson; Rita Svensson; Tove Urban", cc.Text);
            Assert.Empty(Field<ListBox>("listBoxAttachments").Items);
            // textBox5 shows when the mail has no attachments and hides once the list has some
            // (row 0 below).
            Assert.True(Field<TextBox>("textBox5").Visible);

            SelectRow(0);
            Assert.Equal("Quarterly report", subject.Text);
            Assert.Equal("anna.berg@example.com", from.Text);
            Assert.Equal(new object[] { "report.pdf", "figures.xlsx" }, Field<ListBox>("listBoxAttachments").Items.Cast<object>());
            Assert.False(Field<TextBox>("textBox5").Visible);

            // the Message tab shows the body of a mail that has one, and "No Preview Available" for one that has none
            Field<TabControl>("tabControl1").SelectedIndex = 0;
            Assert.False(Field<TextBox>("textBox4").Visible);
            SelectRow(2);
            Assert.True(Field<TextBox>("textBox4").Visible);

            // sorted by a column, a row still shows its own mail
            Grid.Sort(Grid.Columns["Message"], ListSortDirection.Ascending);
            // Ascending by Message gives Lunch, Minutes, N/A, Quarterly, so index 0 now holds the
            // second mail; the first mail shown here would mean rows are mapped by position.
            SelectRow(0);
            Assert.Equal("Lunch on Friday?", subject.Text);
        }

        [Fact]
        public void Contacts_FillTheTwelveColumnsAndBuildACardFromTheRow()
        {
            OpenMailbox(SamplePath);
            SelectFolder("Contacts");

            Assert.Equal(new[] { "ContactSrNo", "ContactName", "ContactEmail", "ContactCompany", "ContactJobTitle", "ContactWebPage", "ContactBisAddress",
                "ContactPhoneNo", "HomePhoneNo", "BusinessFaxNo", "MobilePhoneNo", "HomeAddress" }, ColumnNames());
            // Addresses are joined by " ; ", so splitting on ';' and trimming gives the three
            // addresses.
            Assert.Equal(new[] { "anna.berg@example.com", "anna@berg.example", "a.berg@mail.example" },
                Column("ContactEmail")[0].ToString().Split(';').Select(a => a.Trim()));
            // Every column except the email one at index 2; two business numbers arrive joined by
            // "  -  ".
            Assert.Equal(new object[] { "1", "Anna Berg", "Berg Consulting", "Director", "www.berg.example", "1 Main Street, Uppsala", "+46 18 100 100  -  +46 18 100 101",
                "+46 18 200 200", "+46 18 100 199", "+46 70 300 300", "5 Lake Road, Uppsala" }, Row(0).Where((v, i) => i != 2));
            // A contact with only a name and one address reads "N/A" in every other field.
            Assert.Equal(new object[] { "2", "Carl Dahl", "carl.dahl@example.com", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A" }, Row(1));

            SelectRow(1);
            Assert.False(Field<TextBox>("textBox4").Visible);
        }

        [Theory]
        [InlineData("Calendar", "Gustav Holm", "Planning meeting")]
        [InlineData("Tasks", "Anna Berg", "Send the quarterly report")]
        public void CalendarAndTasks_ListNumberSenderAndSubject(string folder, string sender, string subject)
        {
            OpenMailbox(SamplePath);
            SelectFolder(folder);

            // The second column is named Time but holds the sender name, as Row(0) shows.
            Assert.Equal(new[] { "№", "Time", "Message" }, ColumnNames());
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal(new object[] { "1", sender, subject }, Row(0));
        }

        [Theory]
        [InlineData("Yes")]
        [InlineData("No")]
        public void Stop_AsksAndEndsTheLoadingOnlyOnYes(string answer)
        {
            StringBuilder mails = new StringBuilder();
            // Three hundred mails make loading last long enough for Stop to land while it runs.
            for (int i = 1; i <= 300; i++)
                mails.Append("<Message MessageClass=\"IPM.Note\" Subject=\"Mail " + i + "\"/>");
            OpenMailbox(Mailbox("<Folder DisplayName=\"Inbox\">" + mails + "</Folder>"));
            Button stop = Field<Button>("btnStop");

            Tree.SelectedNode = Node("Inbox");
            string question = null;
            // Armed before the click, since the message box blocks PerformClick until answered;
            // box.Text is its caption.
            AnswerDialog(box => { question = box.Text; Press(box, answer); });
            stop.PerformClick();
            WaitFor(() => !Loading);

            Assert.Equal("LanvoTro OutlookBOX to Graph", question);
            Assert.False(stop.Visible);
            // Yes stops loading before all 300 rows arrive; No lets it run to the end.
            if (answer == "Yes")
                Assert.InRange(Grid.Rows.Count, 0, 299);
            else
                Assert.Equal(300, Grid.Rows.Count);
        }

        [Fact]
        public void AboutWebsiteAndSupport_OpenTheDialogAndHandTheAddressesOn()
        {
            string about = null;
            AnswerDialog(dialog =>
            {
                // Label texts in control order, title then version, joined by "|".
                about = string.Join("|", dialog.Controls.OfType<Label>().Select(l => l.Text));
                Press(dialog, "OK");
            });
            Field<Button>("btnHelp").PerformClick();
            Assert.Matches(@"^LanvoTro OutlookBOX to Graph\|Version \d", about);
            // After OK, the About dialog is gone and only the main form is left.
            Assert.Single(Application.OpenForms.Cast<Form>());

            // Process.Start first runs an address as a file in the working directory: put a recorder there
            string log = Path.Combine(tempDir, "opened.txt"), current = Environment.CurrentDirectory;
            foreach (string address in new[] { "http://www.aspose.com", "https://www.software.example/support" })
            {
                // The double slash collapses to one and every slash becomes a directory level, so
                // the recorder sits at tempDir/scheme:/host/path with the last part as its file
                // name.
                string recorder = Path.Combine(tempDir, address.Replace("//", "/").Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(recorder));
                // A shell script that appends its own address to the shared log; chmod makes it
                // runnable.
                File.WriteAllText(recorder, "#!/bin/sh\necho " + address + " >> " + log + "\n");
                Process("chmod", "+x " + recorder);
            }
            try
            {
                // This changes the working directory of the whole process; finally restores it
                // even if a click throws.
                Environment.CurrentDirectory = tempDir;
                Field<Button>("btnWebsite").PerformClick();
                Field<Button>("btnSupport").PerformClick();
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            // The scripts run apart from the test, so the test waits until both have written their
            // line.
            WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2);
            // Sorted, since the two scripts may finish in either order.
            Assert.Equal(new[] { "http://www.aspose.com", "https://www.software.example/support" }, File.ReadAllLines(log).OrderBy(l => l));
        }

        [Fact]
        public void Closing_AsksAndClosesOnlyOnYes()
        {
            AnswerDialog(box => Press(box, "No"));
            form.Close();
            Assert.False(form.IsDisposed);

            // the user's other processes keep running
            string shell = Path.Combine(tempDir, "shellexperience");
            File.Copy("/bin/sleep", shell);
            Process("chmod", "+x " + shell);
            // A copy of sleep named shellexperience, started without the shell and running for 60
            // seconds.
            System.Diagnostics.Process other = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(shell, "60") { UseShellExecute = false });
            AnswerDialog(box => Press(box, "Yes"));
            form.Close();
            Assert.True(form.IsDisposed);
            // It must still be running one second after the form closed; Kill then ends it.
            Assert.False(other.WaitForExit(1000));
            other.Kill();
        }

        [Fact]
        public void Resizing_KeepsTheStatusBoxLogoAndAttachmentsOnThePanelAndFollowsTheWidth()
        {
            Control list = Field<ListBox>("listBoxAttachments"), status = Field<TextBox>("progemaildiss"), logo = Field<PictureBox>("AsposeIcon"), grid = Grid;
            int listWidth = list.Width, statusLeft = status.Left, logoLeft = logo.Left, gridWidth = grid.Width;
            Assert.True(status.Right <= status.Parent.ClientSize.Width);
            Assert.True(logo.Right <= logo.Parent.ClientSize.Width);
            Assert.True(list.Right <= list.Parent.ClientSize.Width);

            // Widens the form by 200 pixels and pumps messages so layout runs.
            form.Width += 200;
            Application.DoEvents();

            // The list and grid grow by the full 200 pixels, while the status box and logo move
            // right by 200 and stay inside the panel.
            Assert.Equal(listWidth + 200, list.Width);
            Assert.Equal(statusLeft + 200, status.Left);
            Assert.Equal(logoLeft + 200, logo.Left);
            Assert.Equal(gridWidth + 200, grid.Width);
            Assert.True(status.Right <= status.Parent.ClientSize.Width);
        }

        [Fact]
        public void ContactFields_JoinWhatIsThereAndReadNAWhereNothingIs()
        {
            OpenMailbox(Mailbox("<Folder DisplayName=\"Contacts\">"
                + "<Message MessageClass=\"IPM.Contact\" DisplayName=\"  \" Email1=\"a@x\" Email3=\"c@x\" Business2TelephoneNumber=\"2\" Home2TelephoneNumber=\"h2\"/>"
                + "<Message MessageClass=\"IPM.Contact\" DisplayName=\"Bo\" Email2=\"b@x\" Email3=\"c@x\" BusinessTelephoneNumber=\"1\" HomeTelephoneNumber=\"h1\" Home2TelephoneNumber=\"h2\"/>"
                + "<Message MessageClass=\"IPM.Contact\" DisplayName=\"Cy\" Email1=\"a@x\" Email2=\"b@x\"/>"
                + "<Message MessageClass=\"IPM.Contact\" DisplayName=\"Di\" Email3=\"c@x\"/>"
                + "</Folder>"));
            SelectFolder("Contacts");

            // A DisplayName of only spaces reads "N/A", the same as a missing one.
            Assert.Equal(new object[] { "N/A", "Bo", "Cy", "Di" }, Column("ContactName"));
            // Only present addresses are joined, in order from Email1 to Email3: Email1 and Email3
            // give "a@x ; c@x", and a lone Email3 gives just "c@x".
            Assert.Equal(new object[] { "a@x ; c@x", "b@x ; c@x", "a@x ; b@x", "c@x" }, Column("ContactEmail"));
            // Present business numbers are joined by "  -  " as in the sample; with only one
            // present, it stands alone, as "2" or "1".
            Assert.Equal(new object[] { "2", "1", "N/A", "N/A" }, Column("ContactPhoneNo"));
            // Home numbers work the same way: Home2 alone gives "h2", both give "h1  -  h2", and
            // neither gives "N/A".
            Assert.Equal(new object[] { "h2", "h1  -  h2", "N/A", "N/A" }, Column("HomePhoneNo"));
        }

        [Fact]
        public void NestedFolder_NodeTextIsSplitBackIntoTheFolderPath()
        {
            // The outer name keeps a run of three spaces, which must survive turning the node text
            // back into the folder path, or the inner folder's mails would not load.
            OpenMailbox(Mailbox("<Folder DisplayName=\"Old   Projects\"><Folder DisplayName=\"Spring 2026\">"
                + "<Message MessageClass=\"IPM.Note\" Subject=\"First\"><Attachment LongFileName=\"a.txt\"/></Message>"
                + "<Message MessageClass=\"IPM.Note\" Subject=\"Second\"/>"
                + "</Folder></Folder>"));
            SelectFolder("Spring 2026");

            Assert.Equal(new object[] { "First", "Second" }, Column("Message"));
            Assert.Equal(new object[] { "Yes", null }, Column("Att"));
        }

        [Fact]
        public void DamagedFile_LeavesTheOpenMailboxInPlace()
        {
            OpenMailbox(SamplePath);
            string damaged = Path.Combine(tempDir, "damaged.pst");
            File.WriteAllBytes(damaged, new byte[] { 0x21, 0x42, 0x44, 0x4E, 0, 1, 2, 3 });

            // A file that fails to load must leave the sample tree in place.
            OpenMailbox(damaged);

            Assert.Equal(SamplePath, Tree.Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void Licence_StaysRefused()
        {
            MethodInfo register = typeof(LanvoTro).GetMethod("unregisterlicense", BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoke wraps whatever the private method throws in TargetInvocationException, so
            // this asserts that loading the licence fails.
            Assert.Throws<TargetInvocationException>(() => register.Invoke(form, null));
        }

        private TreeView Tree
        {
            get { return Field<TreeView>("pstFolderViewTreeView"); }
        }

        private DataGridView Grid
        {
            get { return Field<DataGridView>("outlookViewDataGrid"); }
        }

        private bool Loading
        {
            get
            {
                // Null until a first load starts the thread, and alive while loading runs.
                Thread worker = Field<Thread>("Mainprocessthread");
                return worker != null && worker.IsAlive;
            }
        }

        private T Field<T>(string name)
        {
            // Reads a private instance field by exact name. A wrong name makes GetField return
            // null and this line throw NullReferenceException; a wrong type gives
            // InvalidCastException.
            return (T)typeof(LanvoTro).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string Mailbox(string folders)
        {
            // The root element is Folder, as PersonalStorage.FromFile requires. Every call writes
            // the same file name, so a later call overwrites the earlier mailbox.
            string path = Path.Combine(tempDir, "mine.pst");
            File.WriteAllText(path, "<Folder DisplayName=\"Mailbox\">" + folders + "</Folder>");
            return path;
        }

        /// <summary>
        /// clicks Open File, types the path into the file dialog and presses Open; returns the dialog's file type
        /// </summary>
        private string OpenMailbox(string path)
        {
            string fileType = null;
            AnswerDialog(dialog =>
            {
                // Only controls of exactly type ComboBox count, leaving out derived combo boxes;
                // the one listing *.pst is the file-type filter, and the other takes the typed
                // path.
                ComboBox[] boxes = dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToArray();
                fileType = boxes.Single(c => c.Text.Contains("*.pst")).Text;
                boxes.Single(c => !c.Text.Contains("*.pst")).Text = path;
                Press(dialog, "Open");
            });
            // AnswerDialog is armed first because the file dialog blocks this click until it
            // closes.
            Field<Button>("btnLoadPst").PerformClick();
            WaitFor(() => !Loading);
            return fileType;
        }

        private TreeNode Node(string folder)
        {
            // Seven spaces end the name in node text, so "F3" cannot match a node starting "F30
            // ".
            return Find(Tree.Nodes, folder + "       ");
        }

        private static TreeNode Find(TreeNodeCollection nodes, string prefix)
        {
            foreach (TreeNode node in nodes)
            {
                // Searches depth-first, parent before children; the first match wins, and null
                // means none was found.
                TreeNode found = node.Text.StartsWith(prefix) ? node : Find(node.Nodes, prefix);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void SelectFolder(string folder)
        {
            Tree.SelectedNode = Node(folder);
            WaitFor(() => !Loading);
        }

        private void SelectRow(int index)
        {
            // Making a cell of the row current selects that row; DoEvents lets the form's
            // selection handlers update the labels.
            Grid.CurrentCell = Grid.Rows[index].Cells[Grid.Columns.Count - 1];
            Application.DoEvents();
        }

        private string[] ColumnNames()
        {
            return Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray();
        }

        private object[] Column(string name)
        {
            // Values come in row order, and empty cells read null.
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value).ToArray();
        }

        private object[] Row(int index)
        {
            // Cells come in column index order, one value each.
            return Grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        /// <summary>
        /// answers the next window that opens over the main one, from within its modal loop
        /// </summary>
        private void AnswerDialog(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than the main one counts as the dialog; if there is none
                // yet, the timer waits for the next tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                    return;
                // Disposed before answering so the action runs only once.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        private static void Press(Form dialog, string text)
        {
            // Ignores '&' mnemonic marks so "&Yes" matches "Yes"; Single throws when no button or
            // several buttons match.
            dialog.Controls.OfType<Button>().Single(b => b.Text.Replace("&", string.Empty) == text).PerformClick();
        }

        private static void Process(string file, string arguments)
        {
            // Runs the program directly, not through the shell, and blocks until it exits.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(file, arguments) { UseShellExecute = false }).WaitForExit();
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls every 10 ms for up to 60 seconds, pumping messages so the UI can update while
            // the worker runs; the failed assert ends the test as timed out.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // One more pump so that messages posted just before the condition turned true are
            // handled.
            Application.DoEvents();
        }
    }
}
