// Stands in for the maker's report library PrinoVexReportGenerator: writes the reports the program
// asks for, CSV itself and PDF through the PdfPig package (text pages: title, headers, rows).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PrinoVexReport;
using TORTEZA.MailExaminerCommon;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace PrinoVexReportGenerator
{
    /// <summary>
    /// Holds each report's headers and rows in memory, keyed by its ReportDetails object, behind
    /// one lock. SaveReport then copies the rows under that lock and writes the file outside it.
    /// AddDetails without an earlier GenerateReport starts that report with no headers. SaveReport
    /// writes nothing when the details are null, the path is empty, or no header list exists for
    /// them. The in-memory data is kept after a save. CSV is written with a UTF-8 BOM, and fields
    /// holding a comma, quote or line break are quoted. PDF is written through PdfPig on A4 pages
    /// in Helvetica, with equal column widths and cells cut into fixed-length chunks.
    /// </summary>
    public class ReportGenerator : IReport
    {
        #region Fields
        private const double PDF_MARGIN = 36;
        private const double PDF_FONT_SIZE = 8;
        private const double PDF_LINE_HEIGHT = 11;

        private readonly Dictionary<ReportDetails, List<string>> m_dicHeaders = new Dictionary<ReportDetails, List<string>>();
        private readonly Dictionary<ReportDetails, List<List<string>>> m_dicRows = new Dictionary<ReportDetails, List<List<string>>>();
        private readonly object m_objLock = new object();
        #endregion

        #region IReport
        public void GenerateReport(ReportDetails p_objDetails, List<string> p_lstColumnHeaders)
        {
            lock (m_objLock)
            {
                m_dicHeaders[p_objDetails] = new List<string>(p_lstColumnHeaders);
                m_dicRows[p_objDetails] = new List<List<string>>();
            }
        }

        public void AddDetails(ReportDetails p_objDetails, List<string> p_lstValues)
        {
            lock (m_objLock)
            {
                if (!m_dicRows.ContainsKey(p_objDetails))
                {
                    m_dicHeaders[p_objDetails] = new List<string>();
                    m_dicRows[p_objDetails] = new List<List<string>>();
                }
                m_dicRows[p_objDetails].Add(new List<string>(p_lstValues));
            }
        }

        public void SaveReport(ReportDetails p_objDetails)
        {
            List<string> lstHeaders;
            List<List<string>> lstRows;
            lock (m_objLock)
            {
                if (p_objDetails == null || string.IsNullOrEmpty(p_objDetails.m_reportPath) || !m_dicHeaders.TryGetValue(p_objDetails, out lstHeaders))
                {
                    return;
                }
                lstRows = new List<List<string>>(m_dicRows[p_objDetails]);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(p_objDetails.m_reportPath)));
            if (p_objDetails.m_format == m_ReportFormat.PDF)
            {
                File.WriteAllBytes(p_objDetails.m_reportPath, BuildPdf(p_objDetails, lstHeaders, lstRows));
            }
            else
            {
                File.WriteAllText(p_objDetails.m_reportPath, BuildCsv(lstHeaders, lstRows), new UTF8Encoding(true));
            }
        }
        #endregion

        #region CSV
        private static string BuildCsv(List<string> p_lstHeaders, List<List<string>> p_lstRows)
        {
            StringBuilder sbCsv = new StringBuilder();
            foreach (List<string> lstLine in new[] { p_lstHeaders }.Concat(p_lstRows))
            {
                sbCsv.AppendLine(string.Join(",", lstLine.Select(CsvField)));
            }
            return sbCsv.ToString();
        }

        private static string CsvField(string p_strValue)
        {
            p_strValue = p_strValue ?? "";
            if (p_strValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + p_strValue.Replace("\"", "\"\"") + "\"";
            }
            return p_strValue;
        }
        #endregion

        #region PDF
        private static byte[] BuildPdf(ReportDetails p_objDetails, List<string> p_lstHeaders, List<List<string>> p_lstRows)
        {
            using (PdfDocumentBuilder objBuilder = new PdfDocumentBuilder())
            {
                PdfDocumentBuilder.AddedFont objFont = objBuilder.AddStandard14Font(Standard14Font.Helvetica);
                PdfDocumentBuilder.AddedFont objBold = objBuilder.AddStandard14Font(Standard14Font.HelveticaBold);
                PdfPageBuilder objPage = objBuilder.AddPage(PageSize.A4, false);
                double dWidth = objPage.PageSize.Width - 2 * PDF_MARGIN;
                double dTop = objPage.PageSize.Height - PDF_MARGIN;
                double dY = dTop;

                string strTitle = p_objDetails.m_ReportType == ReportType.FAILURE ? "Failed Items Report" : "Export Report";
                objPage.AddText(strTitle, 14, new PdfPoint(PDF_MARGIN, dY), objBold);
                dY -= 2 * PDF_LINE_HEIGHT;
                objPage.AddText(PdfText("Source: " + p_objDetails.m_Source), PDF_FONT_SIZE, new PdfPoint(PDF_MARGIN, dY), objFont);
                dY -= PDF_LINE_HEIGHT;
                objPage.AddText(PdfText("Destination: " + p_objDetails.m_Destination), PDF_FONT_SIZE, new PdfPoint(PDF_MARGIN, dY), objFont);
                dY -= PDF_LINE_HEIGHT;
                objPage.AddText(PdfText("Created: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), PDF_FONT_SIZE, new PdfPoint(PDF_MARGIN, dY), objFont);
                dY -= 2 * PDF_LINE_HEIGHT;

                int iColumns = Math.Max(1, Math.Max(p_lstHeaders.Count, p_lstRows.Count == 0 ? 0 : p_lstRows.Max(r => r.Count)));
                double dColumnWidth = dWidth / iColumns;
                int iMaxChars = Math.Max(4, (int)(dColumnWidth / (PDF_FONT_SIZE * 0.55)) - 1);
                bool bHeader = true;
                foreach (List<string> lstLine in new[] { p_lstHeaders }.Concat(p_lstRows))
                {
                    List<List<string>> lstCells = lstLine.Select(v => Wrap(PdfText(v), iMaxChars)).ToList();
                    int iLines = Math.Max(1, lstCells.Count == 0 ? 1 : lstCells.Max(c => c.Count));
                    if (dY - iLines * PDF_LINE_HEIGHT < PDF_MARGIN)
                    {
                        objPage = objBuilder.AddPage(PageSize.A4, false);
                        dY = dTop;
                    }
                    for (int iColumn = 0; iColumn < lstCells.Count; iColumn++)
                    {
                        for (int iLine = 0; iLine < lstCells[iColumn].Count; iLine++)
                        {
                            objPage.AddText(lstCells[iColumn][iLine], PDF_FONT_SIZE, new PdfPoint(PDF_MARGIN + iColumn * dColumnWidth, dY - iLine * PDF_LINE_HEIGHT), bHeader ? objBold : objFont);
                        }
                    }
                    dY -= iLines * PDF_LINE_HEIGHT + 3;
                    bHeader = false;
                }
                return objBuilder.Build();
            }
        }

        /// <summary>Keeps what the standard PDF fonts write as such: accents are dropped, other letters become '?'.</summary>
        private static string PdfText(string p_strValue)
        {
            return new string((p_strValue ?? "").Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c >= ' ' && c <= '~' ? c : '?').ToArray());
        }

        private static List<string> Wrap(string p_strValue, int p_iMaxChars)
        {
            List<string> lstLines = new List<string>();
            for (int iStart = 0; iStart < p_strValue.Length; iStart += p_iMaxChars)
            {
                lstLines.Add(p_strValue.Substring(iStart, Math.Min(p_iMaxChars, p_strValue.Length - iStart)));
            }
            return lstLines;
        }
        #endregion
    }
}
