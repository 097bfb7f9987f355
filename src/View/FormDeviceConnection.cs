/*
 * Defines a bare form whose layout sets only its size, scaling and title, with no controls. The
 * components container stays null here, so Dispose only passes through to the base form unless
 * something assigns it.
 */
using System.Drawing;

using System.Windows.Forms;
using SuperProtocol.Analyzer.Common;
using CholesterolInformationManager.Properties;

using CholesterolInformationManager.Brokers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace CholesterolInformationManager.View
{
    public class FormDeviceConnection : XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormDeviceConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container if one exists, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDeviceConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 321);
            this.Name = "FormDeviceConnection";
            this.Text = "FormDeviceConnection";
            this.ResumeLayout(false);

        }
    }
}
