/*
 * Shows an About dialog. The layout code builds the labels, and OnLoad then replaces the
 * description and trademark label text with the values of this assembly's attributes. The OK
 * button closes the form.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors;

namespace CholesterolInformationManager.View
{
    public partial class FormAbout : XtraForm
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the text set here replaces the layout-time label text
            // before the dialog appears.
            descriptionLabelControl.Text = AssemblyDescription;
            trademarkLabelControl.Text = AssemblyTrademark;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string AssemblyDescription
        {
            get
            {
                // Reads only attributes declared on this assembly itself, not inherited ones.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    // An absent attribute blanks the label rather than keeping the layout-time
                    // text.
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyTrademark
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyTrademarkAttribute)attributes[0]).Trademark;
            }
        }
    }
}
