/*
 * Turns saved shipping label files into one output stream. MakeOnePdfAsync either copies a single
 * PDF byte for byte or joins the pages of every PDF in the list with PdfCopy. MakeOnePdfImageAsync
 * has the same single-PDF shortcut; otherwise it draws each PDF page as a template and puts each
 * readable image in a one-column table on a PdfWriter document. Both methods check their arguments
 * first and write one debug log entry listing the files when debugging is on. They log failures
 * while reading labels rather than rethrowing them, and the debug flag is read from StampsSettings
 * once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Nop.Services.Logging;
using PageSize = iTextSharp.text.PageSize;

namespace MelveVo.Plugin.Misc.StampsConnector.Services
{
    /// <summary>Implements the <see cref="IPdfMakerService" />.</summary>
    public class PdfMakerService : IPdfMakerService
    {
        #region Member Variables
        private readonly IStampsService _sService;
        private readonly StampsSettings _stampsSettings;
        private readonly ILogger _logger;
        /// <summary>
        /// Copied from the settings at construction, so later edits to the settings object do not
        /// change it for this instance.
        /// </summary>
        private bool _showDebugInfo;
        private readonly ZENDATRALogger _logMessage;
        #endregion

        #region Constructor
        /// Initializes a new instance of the <see cref="PdfMakerService" /> class.
        /// <param name="stampsService">The USPS service.</param>
        public PdfMakerService(IStampsService stampsService, StampsSettings stampsSettings, ILogger logger)
        {
            _sService = stampsService;
            _stampsSettings = stampsSettings;
            _logger = logger;
            _showDebugInfo = _stampsSettings.showDebugInfo;
            // The logger gets the same flag, and LogDebugInformation checks the flag again before
            // calling it.
            _logMessage = new ZENDATRALogger(_showDebugInfo);

        }
        #endregion

        #region PDF and Image Service Methods
        /// <summary>Logs the debug information.</summary>
        /// <remarks>The message is only written when debug information is enabled.</remarks>
        private async Task LogDebugInformation(string message)
        {
            if (_showDebugInfo)
                await _logMessage.LogMessageAsync(message);
        }

        /// <summary>Makes the pdf label.</summary>
        /// <param name="stream">The stream that the PDF shipping label shows pushed into.</param>
        /// <param name="shippinglabelfiles">The shipping label files that have been saved and are not joined together as one label.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task MakeOnePdfAsync(Stream stream, IList<string> shippinglabelfiles)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            if (shippinglabelfiles == null)
                throw new ArgumentNullException("shippinglabelfiles");
            // An empty list is rejected here, so later code can rely on at least one entry; the
            // entries themselves may still be null or blank and are skipped further down.
            if (!shippinglabelfiles.Any())
                throw new ArgumentException("Shippinglabelfiles can not be empty");

            // The whole list goes into one log entry: a header line plus one line per file, so two
            // files give three lines.
            if (_showDebugInfo)
            {
                var message = new StringBuilder();
                message.AppendLine("Making 1 file per label:");
                foreach (string file in shippinglabelfiles)
                {
                    message.AppendLine("Making Individual Shipping Label: " + file);
                }
                await LogDebugInformation(message.ToString());
            }

            // Shortcut: a single entry ending in .pdf (any letter case) is copied unchanged
            // without iText. A single entry that is not a PDF falls through to the merge path,
            // where it is skipped.
            if (shippinglabelfiles.Count == 1)
            {
                var shippinglabelfile = shippinglabelfiles.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(shippinglabelfile) && shippinglabelfile.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                {
                    var path = shippinglabelfile;
                    try
                    {
                        // The path is used as given and is not combined with the shipping labels
                        // folder, so it must be absolute or resolvable from the current directory.
                        using (var file = new FileStream(path, FileMode.Open, FileAccess.Read))
                        {
                            // The whole file is buffered in memory and written in one call; its
                            // length is cast to int for the Read and WriteAsync arguments.
                            var bytes = new byte[file.Length];
                            file.Read(bytes, 0, (int)file.Length);
                            await stream.WriteAsync(bytes, 0, (int)file.Length);
                        }
                    }
                    catch (Exception exp)
                    {
                        // The failure is logged twice, once in general terms and once naming the
                        // file, and the method then returns. Anything written to the stream before
                        // the error stays there.
                        await _logger.ErrorAsync("Error while copying shipping label for output", exp);
                        await _logger.ErrorAsync($"Cannot open {shippinglabelfile} to copy to output stream", exp);
                    }

                    // Returning here also skips the merge path after a failed copy, so a single
                    // PDF is never retried through PdfCopy.
                    return;
                }
            }
            // Merge path: PdfCopy writes into the caller's stream, and its document must be opened
            // before any page is added.
            var sourceDocument = new Document();
            var pdfCopyProvider = new PdfCopy(sourceDocument, stream);
            sourceDocument.Open();

            try
            {
                foreach (string file in shippinglabelfiles)
                {
                    // Entries that are blank or do not end in .pdf are skipped without a log
                    // entry, so the output holds only PDF pages, in list order.
                    if (!string.IsNullOrWhiteSpace(file) && file.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var reader = new PdfReader(file);
                        int pages = reader.NumberOfPages;
                        // iText page numbers start at 1, hence the inclusive loop from 1 to
                        // NumberOfPages.
                        for (int i = 1; i <= pages; i++)
                        {
                            // The page size is set to the source page's rotated size before the
                            // page is imported, so each copied page keeps its own dimensions
                            // instead of the Document default.
                            sourceDocument.SetPageSize(reader.GetPageSizeWithRotation(i));
                            PdfImportedPage importedPage = pdfCopyProvider.GetImportedPage(reader, i);

                            pdfCopyProvider.AddPage(importedPage);
                        }
                        reader.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                // One bad file ends the loop: pages already copied stay, the remaining files are
                // not read, and the log entry does not name the file.
                await _logger.ErrorAsync($"Cannot open shipping label to copy to output stream", exp);
            }

            // Closing happens outside the try, so the output is finished even after a failed file.
            sourceDocument.Close();
            pdfCopyProvider.Close();
        }

        /// <summary>Makes the image label.</summary>
        /// <param name="stream">The stream that the PDF shipping label shows pushed into.</param>
        /// <param name="shippinglabelfiles">The shipping label files that have been saved and are not joined together as one label.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task MakeOnePdfImageAsync(Stream stream, IList<string> shippinglabelfiles)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            if (shippinglabelfiles == null)
                throw new ArgumentNullException("shippinglabelfiles");
            if (!shippinglabelfiles.Any())
                throw new ArgumentException("Shippinglabelfiles can not be empty");

            // This size only governs the first page of the writer document; PDF labels reset the
            // size for each of their pages below.
            Rectangle pageSize = PageSize.A4;

            if (_showDebugInfo)
            {
                var message = new StringBuilder();

                message.AppendLine("Making 1 image file from individual labels:");
                foreach (string file in shippinglabelfiles)
                {
                    message.AppendLine("Making Combined Shipping Label: " + file);
                }
                await LogDebugInformation(message.ToString());
            }
            // The same single-PDF shortcut as in MakeOnePdfAsync; a single image file still goes
            // to the drawing path.
            if (shippinglabelfiles.Count == 1)
            {
                var shippinglabelfile = shippinglabelfiles.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(shippinglabelfile) && shippinglabelfile.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                {
                    var path = shippinglabelfile;
                    try
                    {
                        using (var file = new FileStream(path, FileMode.Open, FileAccess.Read))
                        {
                            var bytes = new byte[file.Length];
                            file.Read(bytes, 0, (int)file.Length);
                            await stream.WriteAsync(bytes, 0, (int)file.Length);
                        }
                    }
                    catch (Exception exp)
                    {
                        await _logger.ErrorAsync($"Error while copying image shipping label for output", exp);
                        await _logger.ErrorAsync($"Cannot open {shippinglabelfile} to copy to output stream", exp);
                    }

                    return;
                }
            }

            // Every listed PaperSize value yields A4, and any other value keeps the A4 set above,
            // so the document always starts at A4.
            switch (_stampsSettings.PaperSize)
            {
                case PaperSizeV1.Default:
                    {
                        pageSize = PageSize.A4;
                        break;
                    }
                case PaperSizeV1.Letter85x11:
                    {
                        pageSize = PageSize.A4;
                        break;
                    }
                case PaperSizeV1.LabelSize:
                    {
                        pageSize = PageSize.A4;
                        break;
                    }
            }

            var doc = new Document(pageSize);
            // Unlike PdfCopy, PdfWriter lets the code draw on pages through DirectContent, which
            // the PDF branch uses to place imported pages with a transform.
            PdfWriter pdfWriter = PdfWriter.GetInstance(doc, stream);
            doc.Open();
            PdfContentByte content = pdfWriter.DirectContent;

            foreach (string file in shippinglabelfiles)
            {
                if (!string.IsNullOrWhiteSpace(file))
                {
                    // Path.Combine returns file unchanged when it is an absolute path, so both
                    // bare names in the shipping labels folder and full paths work here.
                    var path = Path.Combine(_sService.GetShippingLabelsFolder(), file);
                    if (file.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                    {
                        try
                        {
                            //load shipping label
                            var reader = new PdfReader(path);

                            //add each page of the shipping label, even if U.S.P.S. doesnt return 2 or more.
                            int pages = reader.NumberOfPages;
                            for (int i = 1; i <= pages; i++)
                            {
                                // The size is set before NewPage because it applies to the page
                                // that NewPage starts.
                                doc.SetPageSize(reader.GetPageSizeWithRotation(i));
                                doc.NewPage();

                                PdfImportedPage importedPage = pdfWriter.GetImportedPage(reader, i);

                                //This bit will determine if we need to rotate the page
                                var rotation = reader.GetPageRotation(i);
                                // For rotation 90 or 270, the matrix (0, -1, 1, 0, 0, h) maps a
                                // point (x, y) to (y, h - x), where h is the rotated page height.
                                // For example, a 612 x 792 page with rotation 90 has a rotated
                                // size of 792 x 612, so h = 612 and the point (612, 0) lands at
                                // (0, 0).
                                if (rotation == 90 || rotation == 270)
                                {
                                    //ADD PAGE ROTATED
                                    content.AddTemplate(importedPage, 0, -1.0F, 1.0F, 0, 0,
                                                        reader.GetPageSizeWithRotation(i).Height);
                                }
                                else
                                {
                                    //ADD PAGE unrotated
                                    content.AddTemplate(importedPage, 1.0F, 0, 0, 1.0F, 0, 0);
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            // The error is logged with the file name and the loop moves on to the
                            // next file; pages of this file already drawn remain in the output.
                            await _logger.ErrorAsync($"Cannot open image shipping label {file}", exp);
                        }
                    }
                    else
                    {
                        Image pic = null;
                        try
                        {
                            pic = Image.GetInstance(path);
                        }
                        catch
                        {
                            // Any load failure leaves pic null, and the file is then skipped
                            // without a log entry.
                            pic = null;
                        }

                        if (pic != null)
                        {
                            // Each image gets its own one-column table at full text width; the
                            // PdfPCell constructor with true scales the image to fit the cell.
                            var table = new PdfPTable(1);
                            table.WidthPercentage = 100;
                            int count = 0;

                            switch (_stampsSettings.PaperSize)
                            {
                                case PaperSizeV1.Default:
                                case PaperSizeV1.LabelSize:
                                    {
                                        // Default and LabelSize put one image on each page: the
                                        // table is added and a new page is started right after it.
                                        var paddedRoute = new PdfPCell(pic, true) { Border = Rectangle.NO_BORDER };
                                        table.AddCell(paddedRoute);
                                        doc.Add(table);
                                        doc.NewPage();
                                        continue;
                                    }
                                case PaperSizeV1.Letter85x11:
                                    {
                                        count++;
                                        // Letter85x11 turns the image a quarter turn and pads it
                                        // 27 points above and below before adding it. A new page
                                        // is started only when count equals 2.
                                        pic.RotationDegrees = 90;
                                        var paddedRoute = new PdfPCell(pic, true) { Border = Rectangle.NO_BORDER };
                                        paddedRoute.PaddingTop = 27f;
                                        paddedRoute.PaddingBottom = 27f;
                                        paddedRoute.VerticalAlignment = Element.ALIGN_CENTER;
                                        table.AddCell(paddedRoute);

                                        doc.Add(table);

                                        if (count == 2)
                                        {
                                            count = 0;
                                            doc.NewPage();
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            // Closing the document finishes the PDF in the caller's stream.
            doc.Close();
        }

        #endregion
    }
}
