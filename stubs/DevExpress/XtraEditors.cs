// A stand-in for DevExpress's editors and forms, built on Windows Forms.
// Only the members the program uses are here.
namespace DevExpress.XtraEditors
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance;

        public XtraForm()
        {
            appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain Windows Forms box, while DevExpress's XtraMessageBox shows its own
        /// skinned form.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance;

        public LabelControl()
        {
            appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>
        /// Horizontal and Vertical only switch AutoSize on and read back as Default, while
        /// DevExpress keeps the modes apart.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance;

        public PanelControl()
        {
            appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>
        /// Any style but NoBorder draws a single line and reads back as Default, while DevExpress
        /// keeps the style that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }
    }

    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        public ContentAlignment PictureAlignment { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}
