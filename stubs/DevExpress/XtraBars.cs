// A stand-in for DevExpress's bars and ribbon, built on Windows Forms: the ribbon shows its pages
// as tabs and each visible item as a button. Only the members the program uses are here.
namespace DevExpress.XtraBars
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        private readonly List<Control> controls = new List<Control>();
        private bool enabled = true;

        public event ItemClickEventHandler ItemClick;

        public string Caption { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int LargeImageIndex { get; set; }

        public BarItemVisibility Visibility { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (Control control in controls)
                {
                    control.Enabled = value;
                }
            }
        }

        internal Control Build()
        {
            Control control = CreateControl();
            control.Enabled = enabled;
            controls.Add(control);
            return control;
        }

        protected virtual Control CreateControl()
        {
            Button button = new Button();
            // Only the caption is shown: LargeImageIndex, AllowGlyphSkinning and the ribbon's
            // images are ignored in this stub, while a DevExpress ribbon button draws its large
            // image.
            button.Text = Caption;
            button.Size = new Size(72, 64);
            button.Click += delegate { OnItemClick(); };
            return button;
        }

        internal void OnItemClick()
        {
            if (enabled && ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>Shows its gallery as a list; choosing an entry raises ItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        internal readonly ListBox Gallery = new ListBox();

        public RibbonGalleryBarItem()
        {
            Gallery.Size = new Size(220, 84);
            Gallery.SelectedIndexChanged += delegate { OnItemClick(); };
        }

        protected override Control CreateControl()
        {
            return Gallery;
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    /// <summary>
    /// This stub keeps the links but cannot show them, whereas a DevExpress PopupMenu is shown as a
    /// drop-down of its items.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public MenuDrawMode MenuDrawMode { get; set; }

        public string Name { get; set; }

        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;

    public static class SkinHelper
    {
        public static void InitSkinPopupMenu(PopupMenu menu)
        {
            foreach (string name in SkinManager.SkinNames)
            {
                BarButtonItem item = new BarButtonItem();
                item.Caption = name;
                item.ItemClick += delegate { UserLookAndFeel.Default.SkinName = name; };
                menu.ItemLinks.Add(item);
            }
        }

        public static void InitSkinGallery(RibbonGalleryBarItem gallery, bool useDefaultCustomSkins)
        {
            gallery.Gallery.Items.AddRange(SkinManager.SkinNames.ToArray());
            gallery.ItemClick += delegate
            {
                if (gallery.Gallery.SelectedItem != null)
                {
                    UserLookAndFeel.Default.SkinName = (string)gallery.Gallery.SelectedItem;
                }
            };
            UserLookAndFeel.Default.StyleChanged += delegate { gallery.Gallery.SelectedItem = UserLookAndFeel.Default.SkinName; };
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, Purple, Red, DarkBlue }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPage
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();

        public List<RibbonPageGroup> Groups
        {
            get { return groups; }
        }

        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class RibbonPageGroup
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public string Name { get; set; }

        public string Text { get; set; }
    }

    /// <summary>Built once the designer code has filled it, in EndInit.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly BarButtonItem expandCollapseItem = new BarButtonItem();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        private readonly RibbonQuickAccessToolbar toolbar = new RibbonQuickAccessToolbar();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public Image ApplicationIcon { get; set; }

        public RibbonControlColorScheme ColorScheme { get; set; }

        public BarButtonItem ExpandCollapseItem
        {
            get { return expandCollapseItem; }
        }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public object LargeImages { get; set; }

        public int MaxItemId { get; set; }

        public List<RibbonPage> Pages
        {
            get { return pages; }
        }

        public bool ShowToolbarCustomizeItem { get; set; }

        public RibbonQuickAccessToolbar Toolbar
        {
            get { return toolbar; }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The ribbon is built once from Pages when EndInit runs. Pages, groups or links added
        /// later never appear, and Items, ApplicationIcon, ColorScheme and the toolbar settings are
        /// not used, unlike DevExpress's RibbonControl, which shows changes made at run time.
        /// </summary>
        public void EndInit()
        {
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (RibbonPage page in pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groupsPanel = new FlowLayoutPanel();
                groupsPanel.Dock = DockStyle.Fill;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    GroupBox box = new GroupBox();
                    box.Text = group.Text;
                    FlowLayoutPanel itemsPanel = new FlowLayoutPanel();
                    itemsPanel.Dock = DockStyle.Fill;
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        // Only Never hides an item in this stub; OnlyInCustomizing items are shown
                        // too, whereas DevExpress shows those only while the bar is being
                        // customized.
                        if (link.Item.Visibility != BarItemVisibility.Never)
                        {
                            itemsPanel.Controls.Add(link.Item.Build());
                        }
                    }
                    int width = 0;
                    foreach (Control control in itemsPanel.Controls)
                    {
                        width += control.Width + control.Margin.Horizontal;
                    }
                    box.Size = new Size(width + 12, Height - 40);
                    box.Controls.Add(itemsPanel);
                    groupsPanel.Controls.Add(box);
                }
                tab.Controls.Add(groupsPanel);
                tabs.TabPages.Add(tab);
            }
            Controls.Add(tabs);
        }
    }
}
