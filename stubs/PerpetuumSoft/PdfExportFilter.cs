// Stands in for PerpetuumSoft's PDF export (PerpetuumSoft.Reporting.Export.Pdf): draws the pages of
// a rendered document into a PDF file with PDFsharp.
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Rendering;

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    /// <summary>
    /// Draws each rendered page as a PDF page of the same size in points, placing each control in
    /// its own box. Pictures are resampled to 96 dpi unless the original is kept, Line items become
    /// a gray rule along their top edge, and any other item's text is drawn in its style's font,
    /// color and alignment.
    /// </summary>
    public class PdfExportFilter
    {
        /// <summary>Whole font files when set; otherwise only the glyphs used (PDFsharp embeds at least those).</summary>
        public bool EmbedFonts { get; set; }
        public bool Compress { get; set; }
        /// <summary>When not set, pictures are resampled to 96 dpi at their printed size.</summary>
        public bool KeepOriginalImageResolutionAndQuality { get; set; }

        /// <summary>Writes the file (there is no dialog: showDialog is not used).</summary>
        public void Export(Document document, string fileName, bool showDialog)
        {
            PdfDocument pdf = new PdfDocument();
            pdf.Info.Subject = document.Description ?? string.Empty;
            pdf.Options.CompressContentStreams = Compress;
            pdf.Options.NoCompression = !Compress;
            PdfFontEmbedding embedding = EmbedFonts ? PdfFontEmbedding.EmbedCompleteFontFile : PdfFontEmbedding.TryComputeSubset;
            StyleSheet sheet = document.StyleSheet ?? new StyleSheet();
            foreach (ReportControl page in document.Pages)
            {
                PdfPage pdfPage = pdf.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width);
                pdfPage.Height = XUnit.FromPoint(page.Height);
                using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                {
                    foreach (ReportControl c in page.Controls)
                    {
                        XRect box = new XRect(c.Left, c.Top, c.Width, c.Height);
                        if (c is Picture)
                        {
                            Image image = ((Picture)c).Image;
                            if (!KeepOriginalImageResolutionAndQuality) image = new Bitmap(image, (int)(c.Width * 96 / 72) + 1, (int)(c.Height * 96 / 72) + 1);
                            MemoryStream png = new MemoryStream();
                            image.Save(png, ImageFormat.Png);
                            png.Position = 0;
                            g.DrawImage(XImage.FromStream(png), box);
                        }
                        else if (c.Kind == "Line")
                        {
                            g.DrawLine(XPens.Gray, c.Left, c.Top, c.Left + c.Width, c.Top);
                        }
                        else
                        {
                            string style = c.Attr("Style"), align = c.Attr("Align");
                            Color color = ColorTranslator.FromHtml(sheet.Get(style, "Color", "#000000"));
                            g.DrawString(c.Text, Fonts.Of(sheet, style, embedding), new XSolidBrush(XColor.FromArgb(color.R, color.G, color.B)), box,
                                align == "Right" ? XStringFormats.TopRight : align == "Center" ? XStringFormats.TopCenter : XStringFormats.TopLeft);
                        }
                    }
                }
            }
            pdf.Save(fileName);
        }
    }
}
