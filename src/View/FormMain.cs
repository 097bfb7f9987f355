/*
 * Runs the main ribbon window as an MDI container that hosts a single maximized FormModelView
 * child and passes the ribbon's clear and export clicks on to that child. Start looks up the
 * meter's serial port, opens a SerialPortChannel and runs a TransferringController while a modal
 * FormTransmitting dialog is shown. It then closes the channel and reports the result. Clear, Text
 * and Xlsx stay disabled until a transfer reports at least one transferred record. The chosen skin
 * is restored from AppSettings at startup and saved when the form closes.
 */
namespace CholesterolInformationManager.View
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Images;
    using DevExpress.Skins;
    using DevExpress.UserSkins;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraEditors;
    using Data;
    using Channel;
    using Controller;
    using Brokers;
    using Exporters;
    using log4net;
    using Protocol;
    using Properties;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars;
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraTabbedMdi;

    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// The one data child that every handler works on; it is created in the constructor and
        /// lives until the form closes.
        /// </summary>
        private FormModelView modelView;

        /// <summary>
        /// Stays null until Initialize is called; StartTransferring logs failures through it and
        /// hands it to the channel and controller.
        /// </summary>
        private ILog logger = null;

        /// <summary>
        /// InitializeComponent has to run first so that pmAppearance and rgbiSkins exist for
        /// InitializeSkins. MdiParent is set before Show so the child opens inside this container.
        /// The buttons start disabled because no data has been received yet.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            this.modelView = new FormModelView();
            this.modelView.WindowState = FormWindowState.Maximized;
            this.modelView.MdiParent = this;

            InitializeSkins();

            this.modelView.Show();

            this.EnableButton (false);
        }

        internal void FreeResources()
        {
        }

        internal void Initialize(ILog logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// StartTransferring returns only after the modal transfer dialog has closed, so BestFit
        /// sizes the view to whatever data it now holds, including after an early return.
        /// </summary>
        private void startButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.StartTransferring();

            this.modelView.BestFit();
        }

        private void pauseButton_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void clearButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.modelView.Clear();
        }

        private void exitButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation. On OK, the child's IsAllowedToClose flag is set before the child
        /// is closed. On Cancel, e.Cancel keeps both forms open, and OnClosed, which saves the
        /// skin, is not reached.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            DialogResult d = XtraMessageBox.Show(this, Resources.MessageQuitSystem, Resources.MessageWarningTitile, MessageBoxButtons.OKCancel);
            if (d == DialogResult.OK)
            {
                this.modelView.IsAllowedToClose = true;
                this.modelView.Close();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        private void manualSettingButton_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void autoSettingButton_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void toTextDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.modelView.ExportTextDocument();
        }

        /// <summary>
        /// A false result from PreviewExport stops the export before anything is written and before
        /// the finished message is shown.
        /// </summary>
        private void toXlsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.modelView.PreviewExport() == false)
            {
                return;
            }

            this.modelView.ExportXls();

            XtraMessageBox.Show(Resources.ExportExcelFinshed, Resources.MessagePromptTitle);
        }

        private void toXlsxButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.modelView.PreviewExport() == false)
            {
                return;
            }

            // The exporter is built from the child's current models and the meter's current unit.
            ExcelExporter exporter = new ExcelExporter(modelView.Models, Meter.CurrentUnit);
            exporter.ToXls();
        }

        private void toCsvButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.modelView.ExportCsv();
        }

        private void toPdfButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.modelView.ExportPdf();
        }

        private void toHtmlButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.modelView.ExportHtml();
        }

        private void helpButton_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void aboutButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAbout f = new FormAbout();
            f.ShowDialog(this);
        }

        private void guideButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string applicationPath = string.Empty;
            // The guide lies next to the executable. If the file is missing, the error text is
            // shown.
            applicationPath = Path.Combine(Application.StartupPath, "UserGuide.pdf");

            try
            {
                Process.Start(applicationPath);
            }
            catch (Exception ex) 
            {
                XtraMessageBox.Show(this, ex.Message, Resources.MessageErrorTitile);
                return;
            }
        }

        #region Skins
        /// <summary>
        /// Bonus skins are registered before the gallery and popup menu are filled so that they
        /// appear there. The separator goes before the second popup entry. A stored skin name
        /// replaces the designer default only when it is not empty.
        /// </summary>
        protected virtual void InitializeSkins()
        {
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            SkinHelper.InitSkinPopupMenu(this.pmAppearance);
            SkinHelper.InitSkinGallery(this.rgbiSkins, true);
            this.pmAppearance.ItemLinks[1].BeginGroup = true;

            string skinName = AppSettings.GetSkinName();
            if (string.IsNullOrEmpty(skinName) == false)
            {
                this.defaultLookAndFeel1.LookAndFeel.SkinName = skinName;
            }
        }
        #endregion
        
        /// <summary>
        /// Runs only after OnClosing has allowed the close, so the skin in use at exit is the one
        /// that gets saved.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            AppSettings.SaveSkinName(this.defaultLookAndFeel1.LookAndFeel.SkinName);

            base.OnClosed(e);
        }


        /// <summary>
        /// The buttons are disabled first, so any early return leaves them off. Each failed check
        /// returns before Clear, so existing data survives a port lookup error, more than one
        /// connected device, or no port.
        /// </summary>
        private void StartTransferring()
        {
            this.EnableButton(false);

            string port = string.Empty;
            bool hasException = false;

            int connected = 0;
            try
            {
                port = SerialPortChannel.GetPortName(ref connected);
            }
            catch (Exception ex)
            {
                logger.Fatal(ex);
                XtraMessageBox.Show(ex.Message, Resources.MessageErrorTitile);
                hasException = true;
            }

            if (hasException)
            {
                return;
            }


            // GetPortName reports how many devices it found through connected; with two or more,
            // no port is opened.
            if (connected > 1)
            {
                XtraMessageBox.Show(this, Resources.MultipleDeviceConnected, Resources.MessageWarningTitile, MessageBoxButtons.OK);
                return;
            }

            if (string.IsNullOrEmpty(port))
            {
                XtraMessageBox.Show(this, Resources.MeterUsbDoNotDisconnect, Resources.MessageWarningTitile, MessageBoxButtons.OK);
                return;
            }

            this.modelView.Clear();

            SerialPortChannel channel = new SerialPortChannel(port, this.logger);

            try
            {
                channel.Open();
            }
            catch (Exception ex)
            {
                logger.Fatal(ex);
                XtraMessageBox.Show(ex.Message, Resources.MessageErrorTitile);
            }

            // An exception from Open is already logged and shown above; this check stops the
            // transfer whenever the port did not open.
            if (channel.IsOpen == false)
            {
                return;
            }

            FormTransmitting formTransmitting = new FormTransmitting();
            
            // Start begins the controller's work, then ShowDialog blocks until the dialog closes.
            // The finally block closes the channel and disposes the dialog, even on an exception.
            // The dialog's properties are read after Dispose.
            try
            {
                TransferringController controller =
                    new TransferringController(channel, modelView, formTransmitting, this.logger);
                controller.Start();
                formTransmitting.ShowDialog(this);
            }
            catch (Exception ex)
            {
                logger.Fatal(ex);

                XtraMessageBox.Show(ex.Message, Resources.MessageErrorTitile);
            }
            finally
            {
                channel.Close();
                formTransmitting.Dispose();
            }

            // A cancelled transfer shows no message and leaves the buttons disabled.
            if (formTransmitting.Cancel)
            {
                return;
            }

            if (formTransmitting.HasException)
            {
                XtraMessageBox.Show(this, Resources.TransferringUsbDisconnect, Resources.MessageErrorTitile);
            }
            else
            {
                XtraMessageBox.Show(this, Resources.TransferringCompeleted, Resources.MessagePromptTitle);
            }

            // Buttons return only when records arrived. For example, a completed transfer with a
            // count of 0 still leaves Clear and the exports disabled.
            if (formTransmitting.TransferredCount > 0)
            {
                this.EnableButton(true);
            }

            this.modelView.HasException = formTransmitting.HasException;
        }

        /// <summary>
        /// Only these three buttons are switched. The other export buttons are hidden in the
        /// designer.
        /// </summary>
        private void EnableButton(bool enable)
        {
            this.clearButton.Enabled = enable;
            this.toTextDocumentButton.Enabled = enable;
            this.toXlsxButton.Enabled = enable;
        }
    }
}
