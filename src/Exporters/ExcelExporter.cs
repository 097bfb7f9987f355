/*
 * Turns the results into rows of text: first a header whose four concentration columns carry the
 * unit, then one row per result in list order. It writes these rows to a single sheet named
 * Results in an .xlsx workbook, at a path the user chooses. Write accepts any NPOI workbook, so
 * FormModelView reuses the same cell loop with an HSSFWorkbook for .xls files.
 */
using System.Collections.Generic;
using System.IO;
using CholesterolInformationManager.Brokers;
using CholesterolInformationManager.View;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace CholesterolInformationManager.Exporters
{
    /// <summary>
    /// Writes the results to an Excel workbook, the concentrations headed with their unit.
    /// </summary>
    public class ExcelExporter
    {
        private readonly IList<ITestResultModel> models;
        private readonly string unit;

        public ExcelExporter(IList<ITestResultModel> models, string unit)
        {
            this.models = models;
            this.unit = unit;
        }

        public void ToXls()
        {
            string path = FormModelView.AskFileName("Excel workbook (*.xlsx)|*.xlsx");
            // A null path means the user cancelled the dialog, and no file is written.
            if (path != null)
            {
                this.WriteXlsx(path);
            }
        }

        internal void WriteXlsx(string path)
        {
            // With a unit of mg/dL this gives "CHOL (mg/dL)"; the CHOL/HDL and CHD headings are
            // left without it.
            string concentration = " (" + this.unit + ")";
            List<string[]> rows = new List<string[]>();
            rows.Add(new[] { "ID", "CHOL" + concentration, "HDL" + concentration, "TRIG" + concentration, "LDL" + concentration, "CHOL/HDL", "CHD", "Date Time" });
            foreach (ITestResultModel model in this.models)
            {
                // Eight values per row, to match the header; the unit goes into the headings
                // instead of a column of its own.
                rows.Add(new[] { model.ID, model.Chol, model.Hdl, model.Trig, model.Ldl, model.CholHdl, model.Chd, model.DateTime });
            }
            Write(new XSSFWorkbook(), rows, path);
        }

        /// <summary>
        /// Writes the rows to the workbook's one sheet, then the workbook to the file.
        /// </summary>
        internal static void Write(IWorkbook workbook, IEnumerable<string[]> rows, string path)
        {
            ISheet sheet = workbook.CreateSheet("Results");
            int index = 0;
            foreach (string[] values in rows)
            {
                IRow row = sheet.CreateRow(index++);
                for (int i = 0; i < values.Length; i++)
                {
                    row.CreateCell(i).SetCellValue(values[i]);
                }
            }
            // File.Create replaces a file that already exists at the path, so the chosen workbook
            // is overwritten, not appended to.
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
        }
    }
}
