using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SolutionCenter
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class frmInformation : Form
    {
        private Label lInformation;
        private Button bOk;

        public frmInformation()
        {
            lInformation = new Label();
            lInformation.Location = new Point(12, 12);
            lInformation.Size = new Size(270, 40);
            // The version comes from the assembly containing this form.
            lInformation.Text = "SolutionCenter Konfiguration" + "\r\nVersion " + Assembly.GetExecutingAssembly().GetName().Version;

            bOk = new Button();
            // 207 + 75 = 282, which is 12 from the 294 client width. This matches the label's
            // right edge at 12 + 270.
            bOk.Location = new Point(207, 60);
            bOk.Size = new Size(75, 23);
            bOk.Text = "OK";
            bOk.Click += (sender, e) => Close();

            ClientSize = new Size(294, 95);
            Controls.Add(lInformation);
            Controls.Add(bOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // CenterParent takes effect when the form is shown modally with an owner.
            StartPosition = FormStartPosition.CenterParent;
            Text = "Info";
        }
    }
}
