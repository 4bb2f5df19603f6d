/*
 * Renders report data into PDF files with PdfSharp on Android and registers the class with the
 * Xamarin.Forms DependencyService. One CreatePdf overload writes semicolon-separated label/value
 * rows. The other lays out log entries as a table with measured column widths. Both first call
 * WriteTitleAndDeviceInfos, which draws the logo, title, rule and device rows and moves a shared y
 * cursor forward. Both then start a new page whenever y passes the bottom margin. Fonts and the
 * brush are static and built once from the system default font.
 */
using Android.Content;
using Android.Graphics;
using Java.IO;
using PdfSharp.Drawing;
using SetApp.Common;
using SetApp.Droid.NativeServices;
using SetApp.Protocol;
using SetApp.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

using PdfDocument = PdfSharp.Pdf.PdfDocument;
using PdfPageOrientation = PdfSharp.PageOrientation;
using PdfPage = PdfSharp.Pdf.PdfPage;

[assembly: Dependency(typeof(PdfService))]
namespace SetApp.Droid.NativeServices
{
    public class PdfService : IPdfService
    {
        const double XLeft = 30;
        const double XCenter = 200;
        const double RowSpacing = 12;
        const double Margin = 30;
        const double LogoWidth = 130;
        const string LogoResourceName = "document_logo";
        static readonly XFont sFont;
        static readonly XFont sFontTitle;
        static readonly XFont sFontSmall;
        static readonly XSolidBrush sBrush;

        /// <summary>
        /// Runs once before first use. It needs ISystemHelper to be resolvable through
        /// DependencyService, because all three font sizes take their family from it.
        /// </summary>
        static PdfService()
        {
            sBrush = new XSolidBrush(XColor.FromArgb(0, 0, 0));
            var sh = DependencyService.Get<ISystemHelper>();
            sFont = new XFont(sh.GetDefaultSystemFont(), 8);
            sFontTitle = new XFont(sh.GetDefaultSystemFont(), 14);
            sFontSmall = new XFont(sh.GetDefaultSystemFont(), 6);
        }

        /// <summary>
        /// Each line of objectData is split on ';'. The first column gets a colon and is drawn at
        /// XLeft, the second at XCenter, and any further columns are ignored. Only the first page
        /// carries the title and device block.
        /// </summary>
        public void CreatePdf(string fileName, string deviceInfos, string objectData)
        {
            var document = new PdfDocument();
            var page = document.AddPage();
            var gfx = XGraphics.FromPdfPage(page);
            double y = Margin;

            // A null type selects the object protocol title. y is passed by ref so the data rows
            // start below the device infos.
            WriteTitleAndDeviceInfos(null, deviceInfos, ref gfx, ref y);

            var rows = objectData.Split('\n');
            foreach (var t in rows)
            {
                var cols = t.Split(';');
                if (cols[0].Length > 0)
                    cols[0] += ":";
                gfx.DrawString(cols[0], sFont, sBrush, XLeft, y);
                if (cols.Length > 1)
                    gfx.DrawString(cols[1], sFont, sBrush, XCenter, y);
                y += RowSpacing;

                // The page check comes after drawing, so a row is drawn first and only the next
                // row moves to the new page.
                if (y > page.Height.Value - Margin)
                {
                    page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    y = Margin;
                }
            }

            document.Save(fileName);
        }

        public void CreatePdf(LogType type, string fileName, string deviceInfos, string header, IEnumerable<LogEntry> entries)
        {
            var document = new PdfDocument();
            var page = document.AddPage();

            List<int> colSpacings = new List<int>();
            var headerColumns = header.Replace("\n", "").Replace("\"", string.Empty).Split(';');
            // Each entry's DetailCSVFormatted must have at least as many ';' columns as the
            // header, because ElementAt(i) indexes into every entry.
            for (int i = 0; i < headerColumns.Length; i++)
            {
                var maxLength = entries.Select(e => e.DetailCSVFormatted.Replace("\n", "").Replace("\"", string.Empty).Split(';').ElementAt(i))
                    .Aggregate("", (max, cur) => max.Length > cur.Length ? max : cur).Length;
                // The width is the longer of the column's longest entry text and its header, times
                // 3 plus 20 points; a longest text of 10 characters gives 50 points.
                colSpacings.Add((maxLength > headerColumns.ElementAt(i).Length ? maxLength : headerColumns.ElementAt(i).Length) * 3 + 20);
            }
            // Landscape is chosen when the column widths plus both margins do not fit the portrait
            // width; widths of 400 and 200 give 630, which is compared against the page width.
            var requiresLandscape = colSpacings.Sum() + Margin > page.Width - Margin;
            page.Orientation = requiresLandscape ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
            var gfx = XGraphics.FromPdfPage(page);

            double y = Margin;
            double x = Margin;

            // This local function is shared by the header and rows. It resets x, moves y down one
            // row and, at the page bottom, adds a page with the same orientation and repeats the
            // header there.
            void NewLine()
            {
                x = Margin;
                y += RowSpacing;
                if (y > page.Height.Value - Margin)
                {
                    page = document.AddPage();
                    if (requiresLandscape)
                    {
                        page.Orientation = PdfPageOrientation.Landscape;
                    }
                    gfx = XGraphics.FromPdfPage(page);
                    y = Margin;
                    WriteHeader(headerColumns);
                }
            }

            void WriteHeader(string[] columns)
            {
                foreach (var (column, colIndex) in columns.WithIndex())
                {
                    gfx.DrawString(column, sFontSmall, sBrush, x, y);
                    // Columns beyond the measured count have no spacing, so x stays put and later
                    // text overlaps.
                    if (colSpacings.Count > colIndex)
                    {
                        x += colSpacings.ElementAt(colIndex);
                    }
                }
                NewLine();
            }
             
            // The title block must come before the header because it advances y past the logo and
            // device rows.
            WriteTitleAndDeviceInfos(type, deviceInfos, ref gfx, ref y);
            WriteHeader(headerColumns);
            foreach (var (entry, entryIndex) in entries.WithIndex())
            {
                foreach (var (col, colIndex) in entry.DetailCSVFormatted.Replace("\n", "").Replace("\"", string.Empty).Split(';').WithIndex())
                {
                    // The first cell gets a 1-based entry number, e.g. "#3: text" for the third
                    // entry.
                    var data = colIndex == 0 ? $"#{entryIndex + 1}: {col}" : col;
                    gfx.DrawString(data, sFontSmall, sBrush, x, y);
                    if (colSpacings.Count > colIndex)
                    {
                        x += colSpacings.ElementAt(colIndex);
                    }
                }
                NewLine();
            }

            document.Save(fileName);
        }

        void WriteTitleAndDeviceInfos(LogType? type, string deviceInfos, ref XGraphics gfx, ref double y)
        {
            XImage logo = XImage.FromStream(new MemoryStream(DependencyService.Get<ISystemHelper>().GetBytesFromResource(LogoResourceName)));

            // The logo keeps its aspect ratio at a fixed width; a 260×130 image has ratio 2, so it
            // is drawn 65 points high.
            var aspectRatio = logo.PointWidth / logo.PointHeight;
            var desiredLogoHeight = LogoWidth / aspectRatio;

            // The logo is placed top-right, with its right edge one margin from the page edge.
            gfx.DrawImage(logo, gfx.PageSize.Width - Margin - LogoWidth, Margin, LogoWidth, desiredLogoHeight);

            y += desiredLogoHeight;

            // A null type means an object report; Flush is a flush log, any other type an event
            // log.
            string protocol = Texts.Protocol + ": " + (type != null ? ((type == LogType.Flush) ? Texts.FlushProtocol : Texts.EventProtocol) : Texts.ObjectProtocol);

            gfx.DrawString(protocol, sFontTitle, sBrush, XLeft, y);
            y += RowSpacing;

            XPen line = new XPen(XColors.Black, 2);
            gfx.DrawLine(line, Margin, y, gfx.PageSize.Width - Margin, y);
            y += 36;

            var rows = deviceInfos.Split('\n');

            // Device rows are drawn without page-break checks, so this block is expected to fit on
            // the first page.
            foreach (var t in rows)
            {
                var cols = t.Split(';');
                if (cols[0].Length > 0)
                    cols[0] += ":";
                gfx.DrawString(cols[0], sFont, sBrush, XLeft, y);
                if (cols.Length > 1)
                    gfx.DrawString(cols[1], sFont, sBrush, XCenter, y);
                y += RowSpacing;
            }
        }
    }
}
