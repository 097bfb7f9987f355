namespace CholesterolInformationManager.View
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.startButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.toTextDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            this.manualSettingButton = new DevExpress.XtraBars.BarButtonItem();
            this.pauseButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitButton = new DevExpress.XtraBars.BarButtonItem();
            this.autoSettingButton = new DevExpress.XtraBars.BarButtonItem();
            this.toXlsButton = new DevExpress.XtraBars.BarButtonItem();
            this.toXlsxButton = new DevExpress.XtraBars.BarButtonItem();
            this.toPdfButton = new DevExpress.XtraBars.BarButtonItem();
            this.toHtmlButton = new DevExpress.XtraBars.BarButtonItem();
            this.toCsvButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButton = new DevExpress.XtraBars.BarButtonItem();
            this.guideButton = new DevExpress.XtraBars.BarButtonItem();
            this.largeImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.toolsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.toolPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.appearancePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.helpPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.pmAppearance = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAppearance)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationIcon = global::CholesterolInformationManager.Properties.Resources.Cholesterol;
            this.ribbonControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ribbonControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.startButton,
            this.aboutButton,
            this.rgbiSkins,
            this.toTextDocumentButton,
            this.manualSettingButton,
            this.pauseButton,
            this.clearButton,
            this.exitButton,
            this.autoSettingButton,
            this.toXlsButton,
            this.toXlsxButton,
            this.toPdfButton,
            this.toHtmlButton,
            this.toCsvButton,
            this.helpButton,
            this.guideButton});
            this.ribbonControl1.LargeImages = this.largeImageCollection;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.toolsPage,
            this.ribbonPage1,
            this.helpPage});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(748, 151);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // startButton
            // 
            this.startButton.Caption = "Start";
            this.startButton.Id = 1;
            this.startButton.LargeImageIndex = 0;
            this.startButton.Name = "startButton";
            this.startButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.startButton_ItemClick);
            // 
            // aboutButton
            // 
            this.aboutButton.Caption = "About";
            this.aboutButton.Id = 2;
            this.aboutButton.LargeImageIndex = 15;
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutButton_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "ribbonGalleryBarItem1";
            this.rgbiSkins.Id = 3;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // toTextDocumentButton
            // 
            this.toTextDocumentButton.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.toTextDocumentButton.Caption = "Text ";
            this.toTextDocumentButton.Id = 4;
            this.toTextDocumentButton.LargeImageIndex = 9;
            this.toTextDocumentButton.Name = "toTextDocumentButton";
            this.toTextDocumentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toTextDocumentButton_ItemClick);
            // 
            // manualSettingButton
            // 
            this.manualSettingButton.Caption = "Manual";
            this.manualSettingButton.Id = 5;
            this.manualSettingButton.LargeImageIndex = 17;
            this.manualSettingButton.Name = "manualSettingButton";
            this.manualSettingButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.manualSettingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.manualSettingButton_ItemClick);
            // 
            // pauseButton
            // 
            this.pauseButton.Caption = "Pause";
            this.pauseButton.Id = 6;
            this.pauseButton.LargeImageIndex = 3;
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.pauseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pauseButton_ItemClick);
            // 
            // clearButton
            // 
            this.clearButton.Caption = "Clear";
            this.clearButton.Id = 7;
            this.clearButton.LargeImageIndex = 1;
            this.clearButton.Name = "clearButton";
            this.clearButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearButton_ItemClick);
            // 
            // exitButton
            // 
            this.exitButton.Caption = "Exit";
            this.exitButton.Id = 8;
            this.exitButton.LargeImageIndex = 4;
            this.exitButton.Name = "exitButton";
            this.exitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitButton_ItemClick);
            // 
            // autoSettingButton
            // 
            this.autoSettingButton.Caption = "Auto";
            this.autoSettingButton.Id = 9;
            this.autoSettingButton.LargeImageIndex = 18;
            this.autoSettingButton.Name = "autoSettingButton";
            this.autoSettingButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.autoSettingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoSettingButton_ItemClick);
            // 
            // toXlsButton
            // 
            this.toXlsButton.Caption = "Xls";
            this.toXlsButton.Id = 10;
            this.toXlsButton.LargeImageIndex = 10;
            this.toXlsButton.Name = "toXlsButton";
            this.toXlsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.toXlsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toXlsButton_ItemClick);
            // 
            // toXlsxButton
            // 
            this.toXlsxButton.Caption = "Xlsx";
            this.toXlsxButton.Id = 11;
            this.toXlsxButton.LargeImageIndex = 19;
            this.toXlsxButton.Name = "toXlsxButton";
            this.toXlsxButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toXlsxButton_ItemClick);
            // 
            // toPdfButton
            // 
            this.toPdfButton.Caption = "Pdf";
            this.toPdfButton.Id = 12;
            this.toPdfButton.LargeImageIndex = 8;
            this.toPdfButton.Name = "toPdfButton";
            this.toPdfButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.toPdfButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toPdfButton_ItemClick);
            // 
            // toHtmlButton
            // 
            this.toHtmlButton.Caption = "Html";
            this.toHtmlButton.Id = 13;
            this.toHtmlButton.LargeImageIndex = 21;
            this.toHtmlButton.Name = "toHtmlButton";
            this.toHtmlButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.toHtmlButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toHtmlButton_ItemClick);
            // 
            // toCsvButton
            // 
            this.toCsvButton.Caption = "Csv";
            this.toCsvButton.Id = 14;
            this.toCsvButton.LargeImageIndex = 20;
            this.toCsvButton.Name = "toCsvButton";
            this.toCsvButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.toCsvButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toCsvButton_ItemClick);
            // 
            // helpButton
            // 
            this.helpButton.Caption = "Help";
            this.helpButton.Id = 15;
            this.helpButton.LargeImageIndex = 16;
            this.helpButton.Name = "helpButton";
            this.helpButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.helpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpButton_ItemClick);
            // 
            // guideButton
            // 
            this.guideButton.Caption = "Guide";
            this.guideButton.Id = 16;
            this.guideButton.LargeImageIndex = 22;
            this.guideButton.Name = "guideButton";
            this.guideButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.guideButton_ItemClick);
            // 
            // largeImageCollection
            // 
            this.largeImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.largeImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("largeImageCollection.ImageStream")));
            this.largeImageCollection.Images.SetKeyName(0, "Start.ico");
            this.largeImageCollection.Images.SetKeyName(1, "Clear.ico");
            this.largeImageCollection.Images.SetKeyName(2, "Start.ico");
            this.largeImageCollection.Images.SetKeyName(3, "Stop (1).ico");
            this.largeImageCollection.Images.SetKeyName(4, "Close.ico");
            this.largeImageCollection.Images.SetKeyName(5, "Csv.ico");
            this.largeImageCollection.Images.SetKeyName(6, "Excel.ico");
            this.largeImageCollection.Images.SetKeyName(7, "NotePad.ico");
            this.largeImageCollection.Images.SetKeyName(8, "Pdf.ico");
            this.largeImageCollection.Images.SetKeyName(9, "Text.ico");
            this.largeImageCollection.Images.SetKeyName(10, "Xls.ico");
            this.largeImageCollection.Images.SetKeyName(11, "Xlsx-win.ico");
            this.largeImageCollection.Images.SetKeyName(12, "HtmlFiletypes.ico");
            this.largeImageCollection.Images.SetKeyName(13, "Xlsx-win.ico");
            this.largeImageCollection.Images.SetKeyName(14, "Custom-Icon-Design-Pretty-Office-8-Pause.ico");
            this.largeImageCollection.Images.SetKeyName(15, "Oxygen-Icons.org-Oxygen-Actions-help-about.ico");
            this.largeImageCollection.Images.SetKeyName(16, "Hopstarter-Button-Button-Help.ico");
            this.largeImageCollection.Images.SetKeyName(17, "Search.ico");
            this.largeImageCollection.Images.SetKeyName(18, "Custom-Icon-Design-Flatastic-2-Setting.ico");
            this.largeImageCollection.Images.SetKeyName(19, "Treetog-File-Type-Xlsx-mac.ico");
            this.largeImageCollection.Images.SetKeyName(20, "Csv.ico");
            this.largeImageCollection.Images.SetKeyName(21, "Zerode-Plump-Document-html.ico");
            this.largeImageCollection.InsertGalleryImage("knowledgebasearticle_32x32.png", "images/support/knowledgebasearticle_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/knowledgebasearticle_32x32.png"), 22);
            this.largeImageCollection.Images.SetKeyName(22, "knowledgebasearticle_32x32.png");
            // 
            // toolsPage
            // 
            this.toolsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.toolPageGroup,
            this.ribbonPageGroup1});
            this.toolsPage.Name = "toolsPage";
            this.toolsPage.Text = "Tools";
            // 
            // toolPageGroup
            // 
            this.toolPageGroup.ItemLinks.Add(this.startButton);
            this.toolPageGroup.ItemLinks.Add(this.pauseButton);
            this.toolPageGroup.ItemLinks.Add(this.clearButton);
            this.toolPageGroup.ItemLinks.Add(this.exitButton);
            this.toolPageGroup.Name = "toolPageGroup";
            this.toolPageGroup.Text = "Tools";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.toTextDocumentButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.toXlsxButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.toXlsButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.toCsvButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.toPdfButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.toHtmlButton);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Export";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.appearancePageGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Skin";
            // 
            // appearancePageGroup
            // 
            this.appearancePageGroup.ItemLinks.Add(this.rgbiSkins);
            this.appearancePageGroup.Name = "appearancePageGroup";
            this.appearancePageGroup.Text = "    Skin    ";
            // 
            // helpPage
            // 
            this.helpPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.helpPage.Name = "helpPage";
            this.helpPage.Text = "Help";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.helpButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.guideButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.aboutButton);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Help";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013";
            // 
            // pmAppearance
            // 
            this.pmAppearance.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmAppearance.Name = "pmAppearance";
            this.pmAppearance.Ribbon = this.ribbonControl1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 489);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHOL Management Software(V1.2.0)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.largeImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAppearance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage helpPage;
        private DevExpress.XtraBars.BarButtonItem startButton;
        private DevExpress.XtraBars.BarButtonItem aboutButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup appearancePageGroup;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        protected DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.PopupMenu pmAppearance;
        private DevExpress.Utils.ImageCollection largeImageCollection;
        private DevExpress.XtraBars.BarButtonItem toTextDocumentButton;
        private DevExpress.XtraBars.BarButtonItem manualSettingButton;
        private DevExpress.XtraBars.BarButtonItem pauseButton;
        private DevExpress.XtraBars.BarButtonItem clearButton;
        private DevExpress.XtraBars.BarButtonItem exitButton;
        private DevExpress.XtraBars.BarButtonItem autoSettingButton;
        private DevExpress.XtraBars.BarButtonItem toXlsButton;
        private DevExpress.XtraBars.BarButtonItem toXlsxButton;
        private DevExpress.XtraBars.BarButtonItem toPdfButton;
        private DevExpress.XtraBars.BarButtonItem toHtmlButton;
        private DevExpress.XtraBars.BarButtonItem toCsvButton;
        private DevExpress.XtraBars.BarButtonItem helpButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage toolsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.BarButtonItem guideButton;
    }
}
