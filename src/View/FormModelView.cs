/*
 * Keeps the results of a transfer in a list and a read-only grid in step, one row per result in
 * the order AddModel receives them, and writes them out as text, CSV, HTML, PDF or Excel 97-2003.
 * Every export but .xls goes through Export, which runs PreviewExport first and then asks for a
 * file. All writers share Rows, so each file starts with the FieldNames header and continues with
 * one line per result. The form refuses to close until IsAllowedToClose is set.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CholesterolInformationManager.Brokers;
using CholesterolInformationManager.Exporters;
using CholesterolInformationManager.Properties;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace CholesterolInformationManager.View
{
    /// <summary>
    /// The results of the last transfer, a row each in the order they came, and their exports.
    /// </summary>
    public class FormModelView : XtraForm
    {
        /// <summary>
        /// The grid's columns and every export's header come from this array, and Fields returns
        /// values in the same order, so a field added or moved must change both at the same
        /// position.
        /// </summary>
        internal static readonly string[] FieldNames =
            { "ID", "CHOL", "HDL", "TRIG", "LDL", "CHOL/HDL", "CHD", "Date Time", "Unit" };

        /// <summary>
        /// This list and the grid's rows hold the same results at the same indexes; AddModel and
        /// Clear change both together, which keeps them matched.
        /// </summary>
        private readonly List<ITestResultModel> models = new List<ITestResultModel>();
        private DataGridView grid;

        public FormModelView()
        {
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            // Without this the grid shows an empty row for new input at the bottom, which is not a
            // result.
            this.grid.AllowUserToAddRows = false;
            this.grid.RowHeadersVisible = false;
            foreach (string name in FieldNames)
            {
                this.grid.Columns.Add(name, name);
            }
            this.Controls.Add(this.grid);
            this.Text = "Results";
        }

        public IList<ITestResultModel> Models
        {
            get { return this.models; }
        }

        /// <summary>
        /// The view closes only when this is set, as the main window does when it closes.
        /// </summary>
        public bool IsAllowedToClose { get; set; }

        /// <summary>
        /// True when the last transfer ended with an error.
        /// </summary>
        public bool HasException { get; set; }

        internal static string[] Fields(ITestResultModel model)
        {
            return new[] { model.ID, model.Chol, model.Hdl, model.Trig, model.Ldl, model.CholHdl, model.Chd, model.DateTime, model.Unit };
        }

        public void AddModel(ITestResultModel model)
        {
            this.models.Add(model);
            // A string[] passes as the params object[] array itself, so each of the nine values
            // fills one cell in FieldNames order.
            this.grid.Rows.Add(Fields(model));
        }

        public void Clear()
        {
            this.models.Clear();
            this.grid.Rows.Clear();
        }

        public void BestFit()
        {
            this.grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any close the view is not allowed to make, such as the user closing the window, is
            // cancelled and leaves the form open.
            e.Cancel = !this.IsAllowedToClose;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// The check before an export: false to stop it.
        /// </summary>
        public bool PreviewExport()
        {
            // With no results nothing is exported, and the export ends without a message.
            if (this.models.Count == 0)
            {
                return false;
            }
            if (this.HasException)
            {
                // Only OK lets the export go on; Cancel or closing the box stops it.
                return XtraMessageBox.Show(this, Resources.MessageExportAfterError, Resources.MessageWarningTitile, MessageBoxButtons.OKCancel) == DialogResult.OK;
            }
            return true;
        }

        public void ExportTextDocument()
        {
            this.Export("Text document (*.txt)|*.txt", this.WriteTextDocument);
        }

        public void ExportCsv()
        {
            this.Export("CSV file (*.csv)|*.csv", this.WriteCsv);
        }

        public void ExportPdf()
        {
            this.Export("PDF document (*.pdf)|*.pdf", this.WritePdf);
        }

        public void ExportHtml()
        {
            this.Export("HTML page (*.html)|*.html", this.WriteHtml);
        }

        /// <summary>
        /// The caller checks PreviewExport first.
        /// </summary>
        public void ExportXls()
        {
            string path = AskFileName("Excel 97-2003 workbook (*.xls)|*.xls");
            if (path != null)
            {
                this.WriteXls(path);
            }
        }

        /// <summary>
        /// Returns the file the user chose, or null when the user cancelled.
        /// </summary>
        internal static string AskFileName(string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Steps run as check, then file dialog, then write; stopping at the check or cancelling
        /// the dialog writes nothing.
        /// </summary>
        private void Export(string filter, System.Action<string> write)
        {
            if (this.PreviewExport() == false)
            {
                return;
            }
            string path = AskFileName(filter);
            if (path != null)
            {
                write(path);
            }
        }

        /// <summary>
        /// The rows are produced lazily, so each writer sees the list as it is when it runs. The
        /// header is the FieldNames array itself and comes once, before the results.
        /// </summary>
        private IEnumerable<string[]> Rows()
        {
            yield return FieldNames;
            foreach (ITestResultModel model in this.models)
            {
                yield return Fields(model);
            }
        }

        internal void WriteTextDocument(string path)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in this.Rows())
            {
                // Each row becomes one line of tab-separated values, ended by AppendLine's
                // Environment.NewLine.
                text.AppendLine(string.Join("\t", row));
            }
            File.WriteAllText(path, text.ToString());
        }

        internal void WriteCsv(string path)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in this.Rows())
            {
                string[] quoted = new string[row.Length];
                for (int i = 0; i < row.Length; i++)
                {
                    // Every value is quoted and its quotes doubled: 5"x becomes "5""x", and a null
                    // value becomes "".
                    quoted[i] = "\"" + (row[i] ?? string.Empty).Replace("\"", "\"\"") + "\"";
                }
                text.AppendLine(string.Join(",", quoted));
            }
            File.WriteAllText(path, text.ToString());
        }

        internal void WriteHtml(string path)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>Results</title></head><body>\r\n<table border=\"1\">\r\n");
            // Only the first row, the header from Rows, uses th cells; after it every row uses td.
            string cell = "th";
            foreach (string[] row in this.Rows())
            {
                html.Append("<tr>");
                foreach (string value in row)
                {
                    // HtmlEncode turns characters such as < and & into entities, so a value shows
                    // as text instead of being read as markup.
                    html.AppendFormat("<{0}>{1}</{0}>", cell, WebUtility.HtmlEncode(value));
                }
                html.Append("</tr>\r\n");
                cell = "td";
            }
            html.Append("</table>\r\n</body></html>\r\n");
            File.WriteAllText(path, html.ToString());
        }

        internal void WriteXls(string path)
        {
            // Unlike ExcelExporter, these rows include the Unit column and keep the plain
            // FieldNames headings, without the unit after the concentrations.
            ExcelExporter.Write(new HSSFWorkbook(), this.Rows(), path);
        }

        internal void WritePdf(string path)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = null;
            // Text positions are in points from the bottom-left corner. The false argument to
            // AddPage asks for landscape, so an A4 page is 842 points wide and 595 high and the
            // first row sits at 555. Each row is 16 points lower, so rows go at 555, 539 … 43; the
            // next would be at 27, below 40, so it starts a new page, giving 33 rows per page. The
            // header is only on the first page.
            double y = 0;
            foreach (string[] row in this.Rows())
            {
                if (page == null || y < 40)
                {
                    page = builder.AddPage(PageSize.A4, false);
                    y = page.PageSize.Height - 40;
                }
                for (int i = 0; i < row.Length; i++)
                {
                    // Columns start at x = 30 and are 88 points apart, so the ninth column, Unit,
                    // starts at 734 on the 842-point-wide page.
                    page.AddText(row[i] ?? string.Empty, 9, new PdfPoint(30 + i * 88, y), font);
                }
                y -= 16;
            }
            File.WriteAllBytes(path, builder.Build());
        }
    }
}
