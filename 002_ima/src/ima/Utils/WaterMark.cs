namespace Utils
{
    using System;
    using System.IO;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;

    /// <summary>What AddWaterMarkToPDF writes: the document's mark, and the user's own text beside it.</summary>
    public static class WaterMarkConstants
    {
        /// <summary>The mark of a returned sales invoice (document type 621): the given text, in red.</summary>
        public const int MARK_SALES_INVOICE_621 = 621;
        /// <summary>The user's own text (WaterMark.Mark_MyText), in black, in the strip ApiUtils.Mark_StripIndex.</summary>
        public const int MARK_MYTEXT = 1;
    }

    /// <summary>Writes a mark onto the pages of a PDF document (PDFsharp).</summary>
    public static class WaterMark
    {
        /// <summary>The user's own text that a MARK_MYTEXT mark writes.</summary>
        public static string Mark_MyText = "";

        /// <summary>
        /// Writes markText (markKind) and, for MARK_MYTEXT, Mark_MyText (textKind) onto the first page,
        /// or onto every page when allPages is set, at x/y (points from the top left), within width
        /// points. resultPdf gets the marked document (the given one when nothing was written). Gives
        /// "" when it worked, otherwise the reason (fileName names the document in it).
        /// </summary>
        public static string AddWaterMarkToPDF(byte[] pdf, string fileName, out byte[] resultPdf, string markText, bool allPages,
            int markKind, int textKind, int x, int y, int width)
        {
            resultPdf = pdf;
            try
            {
                using (MemoryStream input = new MemoryStream(pdf))
                using (PdfDocument document = PdfReader.Open(input, PdfDocumentOpenMode.Modify))
                {
                    // Where the platform has no font of that name (Mono on Linux), the fonts that
                    // come with PDFsharp are used.
                    if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                        PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
                    XFont font = new XFont("Arial", 10);
                    for (int i = 0; i < document.PageCount; i++)
                    {
                        if (i > 0 && !allPages)
                            break;
                        using (XGraphics gfx = XGraphics.FromPdfPage(document.Pages[i]))
                        {
                            if (markKind == WaterMarkConstants.MARK_SALES_INVOICE_621 && !string.IsNullOrEmpty(markText))
                                gfx.DrawString(markText, font, XBrushes.Red, new XRect(x, y, width, font.Height), XStringFormats.TopLeft);
                            if (textKind == WaterMarkConstants.MARK_MYTEXT && !string.IsNullOrEmpty(Mark_MyText))
                                gfx.DrawString(Mark_MyText, font, XBrushes.Black,
                                    new XRect(x, y + (ApiUtils.Mark_StripIndex + 1) * font.Height, width, font.Height), XStringFormats.TopLeft);
                        }
                    }
                    using (MemoryStream output = new MemoryStream())
                    {
                        document.Save(output, false);
                        resultPdf = output.ToArray();
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return fileName + ": " + ex.Message;
            }
        }
    }
}
