// A stand-in for DevExpress's utility, image, skin and look-and-feel types, built on Windows Forms.
// Only the members the program uses are here.
namespace DevExpress.Utils
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public enum DefaultBoolean { True, False, Default }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Colours and font are handed on to the control that owns the appearance.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// In this stub the colour goes straight to the owning control and Options.UseBackColor has
        /// no effect; in DevExpress an appearance's back colour is applied only while UseBackColor
        /// is set.
        /// </summary>
        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public AppearanceOptions Options
        {
            get { return options; }
        }

        public TextOptions TextOptions
        {
            get { return textOptions; }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// WordWrap and HAlignment are only stored here, and nothing reads them, so text layout is
    /// unchanged; DevExpress controls lay out their text by these options.
    /// </summary>
    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }

        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>The serialized image list of the designer; the program may leave it out.</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageCollectionImages images = new ImageCollectionImages();

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; }

        public ImageCollectionStreamer ImageStream { get; set; }

        public ImageCollectionImages Images
        {
            get { return images; }
        }

        public void InsertGalleryImage(string name, string galleryPath, Image image, int index)
        {
            images.Set(index, name, image);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ImageCollectionImages
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        private readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }

        internal void Set(int index, string name, Image image)
        {
            keys[index] = name;
            images[index] = image;
        }
    }
}

namespace DevExpress.Images
{
    using System.Drawing;

    public class ImageResourceCache
    {
        public static readonly ImageResourceCache Default = new ImageResourceCache();

        /// <summary>The built-in images are not shipped: every path gives a blank image.</summary>
        public Image GetImage(string path)
        {
            return new Bitmap(32, 32);
        }
    }
}

namespace DevExpress.Skins
{
    using System.Collections.Generic;

    public class SkinManager
    {
        internal static readonly List<string> SkinNames = new List<string>
        {
            "DevExpress Style", "Office 2013", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Seven Classic"
        };

        /// <summary>Form title bars are drawn by the system here.</summary>
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    public class BonusSkins
    {
        public static void Register()
        {
            foreach (string name in new[] { "Caramel", "Coffee", "Lilian", "Money Twins", "Dark Side", "Blueprint" })
            {
                if (!SkinManager.SkinNames.Contains(name))
                {
                    SkinManager.SkinNames.Add(name);
                }
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    using System;
    using System.ComponentModel;

    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        private string skinName = "DevExpress Style";

        public event EventHandler StyleChanged;

        public string SkinName
        {
            get { return skinName; }
            // The name is only stored and announced through StyleChanged, and no control repaints
            // in this stub, whereas DevExpress redraws skinned controls in the new skin.
            set
            {
                if (skinName != value)
                {
                    skinName = value;
                    if (StyleChanged != null)
                    {
                        StyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
    }

    /// <summary>Every DefaultLookAndFeel shares the application's look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>The MDI children are shown as plain Windows Forms MDI windows.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        public Form MdiParent { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
