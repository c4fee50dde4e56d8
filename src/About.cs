/*
 * A fixed-border About box whose version label is set from the assembly version after
 * InitializeComponent creates it; OK, also the Enter key, returns DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorlaVex
{
    /// <summary>
    /// the About dialog: names the program and its version
    /// </summary>
    public class About : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Button btnOk;

        public About()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "LanvoTro OutlookBOX to Graph";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new Point(20, 48);
            this.lblVersion.Name = "lblVersion";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(210, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(300, 120);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
