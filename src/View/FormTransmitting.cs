using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CholesterolInformationManager.View
{
    /// <summary>
    /// Shown while results are transferred from the meter, with the count of those received.
    /// </summary>
    public class FormTransmitting : XtraForm
    {
        private Label messageLabel;
        private Button cancelButton;
        private int transferredCount;

        public FormTransmitting()
        {
            InitializeComponent();
            TransferredCount = 0;
        }

        /// <summary>
        /// True once the user has cancelled the transfer.
        /// </summary>
        public bool Cancel { get; private set; }

        /// <summary>
        /// True when the transfer ended with a read error, as when the meter is unplugged.
        /// </summary>
        public bool HasException { get; set; }

        public int TransferredCount
        {
            get { return transferredCount; }
            set
            {
                transferredCount = value;
                messageLabel.Text = string.Format(
                    "Press the upload key on the meter.\r\nResults received: {0}", value);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Cancel = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.messageLabel = new Label();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.messageLabel.Location = new Point(12, 12);
            this.messageLabel.Size = new Size(300, 48);
            this.cancelButton.Location = new Point(237, 68);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.ClientSize = new Size(324, 124);
            this.ControlBox = false;
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormTransmitting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transferring";
            this.ResumeLayout(false);
        }
    }
}
