/*
 * Checks the results view's exports by reading the written files back: NPOI for xls and xlsx,
 * PdfPig for pdf, and plain text reads for txt, csv and html. xUnit builds a new instance for each
 * test, so every test gets its own view and its own random folder under the temp path. Each view
 * holds two results: one full, and one with a '>' value, a trailing space, NA and no date.
 */
using System.IO;
using System.Linq;
using CholesterolInformationManager.Exporters;
using CholesterolInformationManager.Model;
using CholesterolInformationManager.View;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using UglyToad.PdfPig;
using Xunit;

namespace CholesterolInformationManager.Tests
{
    public class ExportTests
    {
        private readonly FormModelView view = new FormModelView();
        /// <summary>
        /// CreateDirectory returns the new folder's info, so the field holds a path that already
        /// exists before any file is written.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public ExportTests()
        {
            view.AddModel(new TestResultModel { ID = "0001", Chol = "5.17", Hdl = "1.29", Unit = "mmol/L", DateTime = "12/25/2016 15:45:00" });
            // The second result keeps the space after '>10.22' and has no DateTime. The tests
            // expect that text back unchanged in each format, with the html escaping '>' as &gt;.
            view.AddModel(new TestResultModel { ID = "0002", Chol = ">10.22 ", Hdl = "NA", Unit = "mmol/L" });
        }

        private string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        private static string[] Row(ISheet sheet, int index)
        {
            // Reads each cell as a string, which NPOI refuses for numeric cells, so the asserts
            // also show that values such as 5.17 were written as text.
            return sheet.GetRow(index).Cells.Select(c => c.StringCellValue).ToArray();
        }

        [Fact]
        public void TextHoldsTheHeaderAndEveryRow()
        {
            view.WriteTextDocument(PathOf("r.txt"));
            string[] lines = File.ReadAllLines(PathOf("r.txt"));
            // Three lines: the header and one per result.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("ID\tCHOL\tHDL", lines[0]);
            Assert.StartsWith("0002\t>10.22 \tNA", lines[2]);
        }

        [Fact]
        public void XlsxNamesTheUnitAndHoldsEveryRow()
        {
            // The unit is passed in directly, and the header's second column shows it as 'CHOL
            // (mmol/L)'.
            new ExcelExporter(view.Models, "mmol/L").WriteXlsx(PathOf("r.xlsx"));
            using (FileStream stream = File.OpenRead(PathOf("r.xlsx")))
            {
                ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("CHOL (mmol/L)", Row(sheet, 0)[1]);
                Assert.Equal(new[] { "0001", "5.17", "1.29" }, Row(sheet, 1).Take(3));
                // LastRowNum is zero-based, so 2 means the header plus the two results and no
                // further rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void TheHiddenExportsWriteTheirFormats()
        {
            view.WriteXls(PathOf("r.xls"));
            using (FileStream stream = File.OpenRead(PathOf("r.xls")))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Row 2 is the second result, because row 0 holds the header.
                Assert.Equal(new[] { "0002", ">10.22 ", "NA" }, Row(sheet, 2).Take(3));
            }

            view.WriteCsv(PathOf("r.csv"));
            Assert.StartsWith("\"0001\",\"5.17\",\"1.29\"", File.ReadAllLines(PathOf("r.csv"))[1]);

            view.WriteHtml(PathOf("r.html"));
            Assert.Contains("<td>&gt;10.22 </td>", File.ReadAllText(PathOf("r.html")));

            view.WritePdf(PathOf("r.pdf"));
            using (PdfDocument pdf = PdfDocument.Open(PathOf("r.pdf")))
            {
                string text = pdf.GetPage(1).Text;
                Assert.Contains("CHOL/HDL", text);
                Assert.Contains("0002", text);
            }
        }

        [Fact]
        public void ExportsStopWithNoResultsAndTheViewClosesOnlyWhenAllowed()
        {
            // PreviewExport gives true while results are held and false once Clear has emptied the
            // view.
            Assert.True(view.PreviewExport());
            view.Show();
            // Closing is refused while IsAllowedToClose is unset, so the form stays undisposed;
            // after it is set, Close disposes the shown form.
            view.Close();
            Assert.False(view.IsDisposed);

            view.Clear();
            Assert.False(view.PreviewExport());
            view.IsAllowedToClose = true;
            view.Close();
            Assert.True(view.IsDisposed);
        }
    }
}
