/*
 * Drives the main window as a user would. Each test builds a FormMain with a log4net logger, shows
 * it, clicks its ribbon buttons through Ui, and records the caption of each message box it
 * answers. Meter transfers use MeterStandIn processes linked at serial device paths, and
 * FormTransmitting is handled when it appears. An upload key press, Cancel or unplug is queued
 * before Start is clicked, because Start does not return until its modal windows close. Dispose
 * queues an OK answer before Close, for the confirmation that exiting asks for.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CholesterolInformationManager.Protocol;
using CholesterolInformationManager.View;
using DevExpress.LookAndFeel;
using log4net;
using Xunit;

namespace CholesterolInformationManager.Tests
{
    public class FormMainTests : IDisposable
    {
        private readonly FormMain form = new FormMain();
        private readonly List<string> captions = new List<string>();

        public FormMainTests()
        {
            form.Initialize(LogManager.GetLogger(typeof(FormMainTests)));
            form.Show();
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
            {
                Ui.Answer(captions, DialogResult.OK);
                form.Close();
            }
        }

        private FormModelView View
        {
            // The results view is the main form's first MDI child.
            get { return (FormModelView)form.MdiChildren[0]; }
        }

        private bool ExportsEnabled
        {
            get { return Ui.Button(form, "Clear").Enabled && Ui.Button(form, "Text").Enabled && Ui.Button(form, "Xlsx").Enabled; }
        }

        /// <summary>
        /// Queues everything before the click. When FormTransmitting shows, the meter sends its
        /// records. With unplug, the meter is pulled once three results reach the view. The final
        /// message box is then answered with OK.
        /// </summary>
        private void Transfer(MeterStandIn meter, bool unplug)
        {
            Ui.WhenShown("FormTransmitting", f => meter.PressUploadKey());
            if (unplug)
            {
                Ui.When(() => View.Models.Count == 3, meter.Unplug);
            }
            Ui.Answer(captions, DialogResult.OK);
            Ui.Button(form, "Start").PerformClick();
        }

        [Fact]
        public void StartShowsTheRibbonAndTheResultsWithClearAndExportsDisabled()
        {
            TabControl pages = Ui.Find<TabControl>(form, t => true);
            // The ribbon is a TabControl, found as the first one in the tree, with Tools, Skin and
            // Help as its pages in that order.
            Assert.Equal(new[] { "Tools", "Skin", "Help" }, new[] { pages.TabPages[0].Text, pages.TabPages[1].Text, pages.TabPages[2].Text });
            Assert.True(Ui.Button(form, "Start").Enabled);
            // Null means there is no Pause button at all, not just a disabled one.
            Assert.Null(Ui.Button(form, "Pause"));
            Assert.False(Ui.Button(form, "Clear").Enabled || Ui.Button(form, "Text").Enabled || Ui.Button(form, "Xlsx").Enabled);
            Assert.True(View.Visible);
        }

        [Fact]
        public void StartReadsTheMetersRecordsAndClearEmptiesTheView()
        {
            using (MeterStandIn meter = new MeterStandIn("/dev/ttyUSB0"))
            {
                Transfer(meter, false);
            }
            // A good transfer ends with a single Information box, and the first record's CHD is
            // shown with one decimal.
            Assert.Equal(new[] { "Information" }, captions);
            Assert.Equal(3, View.Models.Count);
            Assert.Equal("12.0%", View.Models[0].Chd);
            // After these records are read, Meter.CurrentUnit is mg/dL.
            Assert.Equal("mg/dL", Meter.CurrentUnit);
            Assert.True(ExportsEnabled);

            Ui.Button(form, "Clear").PerformClick();
            Assert.Empty(View.Models);
        }

        [Fact]
        public void AMeterUnpluggedDuringTheTransferGivesTheErrorAndKeepsTheResults()
        {
            using (MeterStandIn meter = new MeterStandIn("/dev/ttyUSB0"))
            {
                Transfer(meter, true);
            }
            // The unplug brings an Error box instead of Information, yet the three results
            // received stay and exports turn on.
            Assert.Equal(new[] { "Error" }, captions);
            Assert.Equal(3, View.Models.Count);
            Assert.True(View.HasException);
            Assert.True(ExportsEnabled);
        }

        [Fact]
        public void CancelStopsTheTransferWithoutAMessage()
        {
            using (new MeterStandIn("/dev/ttyUSB0"))
            {
                // Cancel is clicked before any upload key press; no message box follows and
                // exports stay off.
                Ui.WhenShown("FormTransmitting", f => Ui.Button(f, "Cancel").PerformClick());
                Ui.Button(form, "Start").PerformClick();
            }
            Assert.Empty(captions);
            Assert.False(ExportsEnabled);
        }

        [Fact]
        public void StartWarnsWithNoMeterOrWithTwo()
        {
            // With no meter linked, Start gives a Warning; the second Start, with two meters
            // linked, warns too.
            Ui.Answer(captions, DialogResult.OK);
            Ui.Button(form, "Start").PerformClick();
            using (new MeterStandIn("/dev/ttyUSB0"))
            using (new MeterStandIn("/dev/ttyACM0"))
            {
                int connected = 0;
                // GetPortName reports the number of connected ports through its ref argument, so 2
                // confirms both links exist before Start is clicked.
                Channel.SerialPortChannel.GetPortName(ref connected);
                Assert.Equal(2, connected);
                Ui.Answer(captions, DialogResult.OK);
                Ui.Button(form, "Start").PerformClick();
            }
            Assert.Equal(new[] { "Warning", "Warning" }, captions);
        }

        [Fact]
        public void ExitAsksFirstAndKeepsTheChosenSkinForTheNextStart()
        {
            // The skin list is the first ListBox in the form, and setting SelectedItem picks the
            // skin.
            Ui.Find<ListBox>(form, l => true).SelectedItem = "Caramel";
            // Cancel on the exit question keeps the form open; OK then closes and disposes it.
            Ui.Answer(captions, DialogResult.Cancel);
            Ui.Button(form, "Exit").PerformClick();
            Assert.False(form.IsDisposed);

            Ui.Answer(captions, DialogResult.OK);
            Ui.Button(form, "Exit").PerformClick();
            Assert.True(form.IsDisposed);

            // The skin is reset before a new FormMain is built, so Caramel coming back shows the
            // skin chosen before exit is restored.
            UserLookAndFeel.Default.SkinName = "Office 2013";
            using (FormMain next = new FormMain())
            {
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
            }
        }

        [Fact]
        public void GuideShowsTheErrorWhenItCannotOpenTheGuide()
        {
            // Clicking Guide here ends in an Error box, the path taken when the guide cannot be
            // opened.
            Ui.Answer(captions, DialogResult.OK);
            Ui.Button(form, "Guide").PerformClick();
            Assert.Equal(new[] { "Error" }, captions);
        }

        [Fact]
        public void AboutShowsTheDescriptionAndTrademark()
        {
            using (FormAbout about = new FormAbout())
            {
                about.Show();
                // Controls.Find with true searches all nested controls by name.
                Assert.StartsWith("Warning: Unauthorized reproduction", about.Controls.Find("descriptionLabelControl", true)[0].Text);
                Assert.Equal("FENLAZO Biotech Inc.", about.Controls.Find("trademarkLabelControl", true)[0].Text);
            }
        }
    }
}
