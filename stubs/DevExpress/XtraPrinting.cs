// Plain stand-in for the DevExpress.XtraPrinting namespaces, written from this program's callers (not the real library).
// PlainOutput is the shared plain print preview and table file used by the grid, tree list, chart and report stand-ins.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Supplies print-side types for callers and a PlainOutput helper that renders previews from
    /// one page-painting callback. ShowPreview calls it into A4 bitmaps, at most 500, until it
    /// returns false, and shows them in a modal window. Its Print button replays the same callback
    /// through a PrintDocument, starting again at page 0. PaintTable pages the rows under a bold
    /// header, giving each column a width in proportion to its longest text, and WriteTable
    /// HTML-encodes every cell. PaddingInfo keeps the four sides but ignores its dpi argument,
    /// unlike the real class, which exposes it as Dpi.
    /// </summary>
    public class PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    /// <summary>
    /// Only top and middle alignments exist in this stub. The real enum also has bottom and
    /// justified values.
    /// </summary>
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight }

    internal static class PlainOutput
    {
        // A4 in hundredths of an inch; pages are painted in these units.
        internal const int PageWidth = 827, PageHeight = 1169;

        /// <summary>Shows the pages paintPage draws (it returns whether another page follows) in a modal window with a Print button.</summary>
        internal static void ShowPreview(Func<Graphics, int, bool> paintPage)
        {
            var pages = new List<Bitmap>();
            bool more = true;
            for (int i = 0; more && i < 500; i++)
            {
                var bmp = new Bitmap(PageWidth, PageHeight);
                bmp.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); more = paintPage(g, i); }
                pages.Add(bmp);
            }
            var loc = PreviewLocalizer.Active;
            using (var form = new Form { Text = loc.GetLocalizedString(PreviewStringId.PreviewForm_Caption), Size = new Size(900, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (var b in pages) flow.Controls.Add(new PictureBox { Image = b, Size = b.Size, Margin = new Padding(20) });
                var print = new Button { Text = loc.GetLocalizedString(PreviewStringId.RibbonPreview_Print_Caption), Dock = DockStyle.Top };
                print.Click += (s, e) =>
                {
                    int n = 0;
                    var doc = new PrintDocument();
                    doc.PrintPage += (s2, e2) => e2.HasMorePages = paintPage(e2.Graphics, n++);
                    try
                    {
                        using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                            if (dlg.ShowDialog(form) == DialogResult.OK) doc.Print();
                    }
                    catch (Exception ex) { MessageBox.Show(form, ex.Message, form.Text); }
                };
                form.Controls.Add(flow);
                form.Controls.Add(print);
                form.ShowDialog();
            }
            pages.ForEach(b => b.Dispose());
        }

        internal static void ShowTable(string[] headers, List<string[]> rows) => ShowPreview((g, page) => PaintTable(g, page, headers, rows));

        static bool PaintTable(Graphics g, int page, string[] headers, List<string[]> rows)
        {
            const int left = 50, top = 50, rowHeight = 18, width = PageWidth - 2 * left;
            int perPage = (PageHeight - 2 * top) / rowHeight - 1;
            var weights = headers.Select((h, c) => Math.Max(4, rows.Select(r => r[c].Length).DefaultIfEmpty(0).Max() + 1)).ToArray();
            float total = weights.Sum();
            using (var font = new Font("Arial", 8f))
            using (var bold = new Font("Arial", 8f, FontStyle.Bold))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                var lines = new[] { headers }.Concat(rows.Skip(page * perPage).Take(perPage)).ToList();
                for (int i = 0; i < lines.Count; i++)
                {
                    float x = left;
                    for (int c = 0; c < headers.Length; c++)
                    {
                        float w = width * weights[c] / total;
                        g.DrawString(lines[i][c], i == 0 ? bold : font, Brushes.Black, new RectangleF(x, top + i * rowHeight, w - 4, rowHeight), format);
                        x += w;
                    }
                    g.DrawLine(Pens.LightGray, left, top + (i + 1) * rowHeight, left + width, top + (i + 1) * rowHeight);
                }
            }
            return (page + 1) * perPage < rows.Count;
        }

        /// <summary>Writes the rows as an HTML table, whatever extension the caller chose.</summary>
        internal static void WriteTable(string path, string[] headers, List<string[]> rows)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n");
            foreach (var r in new[] { headers }.Concat(rows))
                sb.Append("<tr>").Append(string.Concat(r.Select(t => "<td>" + WebUtility.HtmlEncode(t) + "</td>"))).Append("</tr>\n");
            File.WriteAllText(path, sb.Append("</table></body></html>\n").ToString(), Encoding.UTF8);
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public class PreviewLocalizer
    {
        static PreviewLocalizer active = new PreviewLocalizer();
        public static PreviewLocalizer Active { get => active; set => active = value ?? new PreviewLocalizer(); }
        public virtual string Language => "English";

        /// <summary>
        /// Only the preview caption and the Print button caption are translated here; every other
        /// id gives its enum name. The real localizer gives English text for each id.
        /// </summary>
        public virtual string GetLocalizedString(PreviewStringId id) =>
            id == PreviewStringId.PreviewForm_Caption ? "Preview" : id == PreviewStringId.RibbonPreview_Print_Caption ? "Print" : id.ToString();
    }

    public enum PreviewStringId
    {
        BarText_MainMenu, BarText_StatusBar, BarText_Toolbar, Button_Apply, Button_Cancel, Button_Help, Button_Ok,
        EMail_From, ExportOption_ConfirmOpenPasswordForm_Caption, ExportOption_ConfirmOpenPasswordForm_Name,
        ExportOption_ConfirmOpenPasswordForm_Note, ExportOption_ConfirmPermissionsPasswordForm_Caption,
        ExportOption_ConfirmPermissionsPasswordForm_Name, ExportOption_ConfirmPermissionsPasswordForm_Note,
        ExportOption_ConfirmationDoesNotMatchForm_Msg, ExportOption_HtmlCharacterSet,
        ExportOption_HtmlEmbedImagesInHTML, ExportOption_HtmlExportMode, ExportOption_HtmlExportMode_DifferentFiles,
        ExportOption_HtmlExportMode_SingleFile, ExportOption_HtmlExportMode_SingleFilePageByPage,
        ExportOption_HtmlExportWatermarks, ExportOption_HtmlPageBorderColor, ExportOption_HtmlPageBorderWidth,
        ExportOption_HtmlPageRange, ExportOption_HtmlRemoveSecondarySymbols, ExportOption_HtmlTableLayout,
        ExportOption_HtmlTitle, ExportOption_ImageExportMode, ExportOption_ImageExportMode_DifferentFiles,
        ExportOption_ImageExportMode_SingleFile, ExportOption_ImageExportMode_SingleFilePageByPage,
        ExportOption_ImageFormat, ExportOption_ImagePageBorderColor, ExportOption_ImagePageBorderWidth,
        ExportOption_ImagePageRange, ExportOption_ImageResolution, ExportOption_NativeFormatCompressed,
        ExportOption_PdfACompatibility_PdfA2b, ExportOption_PdfChangingPermissions_AnyExceptExtractingPages,
        ExportOption_PdfChangingPermissions_CommentingFillingSigning,
        ExportOption_PdfChangingPermissions_FillingSigning,
        ExportOption_PdfChangingPermissions_InsertingDeletingRotating, ExportOption_PdfChangingPermissions_None,
        ExportOption_PdfConvertImagesToJpeg, ExportOption_PdfDocumentApplication, ExportOption_PdfDocumentAuthor,
        ExportOption_PdfDocumentKeywords, ExportOption_PdfDocumentSubject, ExportOption_PdfDocumentTitle,
        ExportOption_PdfImageQuality, ExportOption_PdfImageQuality_High, ExportOption_PdfImageQuality_Highest,
        ExportOption_PdfImageQuality_Low, ExportOption_PdfImageQuality_Lowest, ExportOption_PdfImageQuality_Medium,
        ExportOption_PdfNeverEmbeddedFonts, ExportOption_PdfPageRange, ExportOption_PdfPasswordSecurityOptions,
        ExportOption_PdfPasswordSecurityOptions_DocumentOpenPassword, ExportOption_PdfPasswordSecurityOptions_None,
        ExportOption_PdfPasswordSecurityOptions_Permissions, ExportOption_PdfPrintingPermissions_HighResolution,
        ExportOption_PdfPrintingPermissions_LowResolution, ExportOption_PdfPrintingPermissions_None,
        ExportOption_PdfShowPrintDialogOnOpen, ExportOption_PdfSignatureOptions,
        ExportOption_PdfSignatureOptions_Certificate, ExportOption_PdfSignatureOptions_ContactInfo,
        ExportOption_PdfSignatureOptions_Location, ExportOption_PdfSignatureOptions_None,
        ExportOption_PdfSignatureOptions_Reason, ExportOption_PdfSignature_EmptyCertificate,
        ExportOption_PdfSignature_Issuer, ExportOption_PdfSignature_ValidRange, ExportOption_RtfExportMode,
        ExportOption_RtfExportMode_SingleFile, ExportOption_RtfExportMode_SingleFilePageByPage,
        ExportOption_RtfExportWatermarks, ExportOption_RtfPageRange, ExportOption_TextEncoding,
        ExportOption_TextExportMode, ExportOption_TextExportMode_Text, ExportOption_TextExportMode_Value,
        ExportOption_TextQuoteStringsWithSeparators, ExportOption_TextSeparator, ExportOption_TextSeparator_TabAlias,
        ExportOption_XlsExportHyperlinks, ExportOption_XlsExportMode, ExportOption_XlsExportMode_DifferentFiles,
        ExportOption_XlsExportMode_SingleFile, ExportOption_XlsExportMode_SingleFilePageByPage,
        ExportOption_XlsPageRange, ExportOption_XlsRawDataMode, ExportOption_XlsSheetName,
        ExportOption_XlsShowGridLines, ExportOption_XlsxExportMode, ExportOption_XlsxExportMode_DifferentFiles,
        ExportOption_XlsxExportMode_SingleFile, ExportOption_XlsxExportMode_SingleFilePageByPage,
        ExportOption_XlsxPageRange, ExportOption_XpsCompression, ExportOption_XpsCompression_Fast,
        ExportOption_XpsCompression_Maximum, ExportOption_XpsCompression_Normal,
        ExportOption_XpsCompression_NotCompressed, ExportOption_XpsCompression_SuperFast,
        ExportOption_XpsDocumentCategory, ExportOption_XpsDocumentCreator, ExportOption_XpsDocumentDescription,
        ExportOption_XpsDocumentKeywords, ExportOption_XpsDocumentSubject, ExportOption_XpsDocumentTitle,
        ExportOption_XpsDocumentVersion, ExportOption_XpsPageRange, ExportOptionsForm_CaptionCsv,
        ExportOptionsForm_CaptionHtml, ExportOptionsForm_CaptionImage, ExportOptionsForm_CaptionMht,
        ExportOptionsForm_CaptionNativeOptions, ExportOptionsForm_CaptionPdf, ExportOptionsForm_CaptionRtf,
        ExportOptionsForm_CaptionTxt, ExportOptionsForm_CaptionXls, ExportOptionsForm_CaptionXlsx,
        ExportOptionsForm_CaptionXps, FolderBrowseDlg_ExportDirectory, MPForm_Lbl_Pages, Margin_BottomMargin,
        Margin_Inch, Margin_LeftMargin, Margin_Millimeter, Margin_RightMargin, Margin_TopMargin, MenuItem_BackgrColor,
        MenuItem_Background, MenuItem_Copy, MenuItem_CsvDocument, MenuItem_Exit, MenuItem_Export, MenuItem_File,
        MenuItem_GraphicDocument, MenuItem_HtmDocument, MenuItem_MhtDocument, MenuItem_PageLayout, MenuItem_PageSetup,
        MenuItem_PdfDocument, MenuItem_Print, MenuItem_PrintDirect, MenuItem_PrintSelection, MenuItem_RtfDocument,
        MenuItem_Send, MenuItem_TxtDocument, MenuItem_View, MenuItem_ViewContinuous, MenuItem_ViewFacing,
        MenuItem_ViewStatusbar, MenuItem_ViewToolbar, MenuItem_Watermark, MenuItem_XlsDocument, MenuItem_XlsxDocument,
        MenuItem_ZoomPageWidth, MenuItem_ZoomTextWidth, MenuItem_ZoomTwoPages, MenuItem_ZoomWholePage,
        Msg_BigBitmapToCreate, Msg_BigFileToCreate, Msg_BigFileToCreateJPEG, Msg_CannotAccessFile,
        Msg_CannotFindAssembly, Msg_CannotLoadDocument, Msg_CantFitBarcodeToControlBounds, Msg_Caption,
        Msg_CreatingDocument, Msg_CustomDrawWarning, Msg_EmptyDocument, Msg_ErrorTitle, Msg_ExportingDocument,
        Msg_FileAlreadyExists, Msg_FileDosntContainValidXml, Msg_FileDosntHavePrnxExtention, Msg_FileReadOnly,
        Msg_FontInvalidNumber, Msg_GoToNonExistentPage, Msg_IncorrectPageRange, Msg_IncorrectZoomFactor,
        Msg_InexistentDirectory, Msg_InvalidBarcodeData, Msg_InvalidBarcodeText, Msg_InvalidBarcodeTextFormat,
        Msg_InvalidMeasurement, Msg_InvalidProperty, Msg_NeedPrinter, Msg_NoDifferentFilesInStream,
        Msg_NoParameterFound, Msg_NotSupportedFont, Msg_OpenFileQuestion, Msg_OpenFileQuestionCaption,
        Msg_PageMarginsWarning, Msg_PathTooLong, Msg_SeparatorCannotBeEmptyString, Msg_UnavailableNetPrinter,
        Msg_WrongPageSettings, Msg_WrongPrinter, Msg_WrongPrinting, Msg_XlsMoreThanMaxColumns, Msg_XlsMoreThanMaxRows,
        Msg_XlsxMoreThanMaxColumns, Msg_XlsxMoreThanMaxRows, NetworkPrinterFormat, NoneString, OpenFileDialog_Filter,
        OpenFileDialog_Title, PageInfo_PageDate, PageInfo_PageNumber, PageInfo_PageNumberOfTotal, PageInfo_PageTime,
        PageInfo_PageTotal, PageInfo_PageUserName, ParameterLookUpSettingsNoLookUp, ParametersRequest_Caption,
        ParametersRequest_Reset, ParametersRequest_Submit, PreviewForm_Caption, PrinterStatus_Busy,
        PrinterStatus_DoorOpen, PrinterStatus_DriverUpdateNeeded, PrinterStatus_Error, PrinterStatus_IOActive,
        PrinterStatus_Initializing, PrinterStatus_ManualFeed, PrinterStatus_NoToner, PrinterStatus_NotAvailable,
        PrinterStatus_Offline, PrinterStatus_OutOfMemory, PrinterStatus_OutputBinFull, PrinterStatus_PagePunt,
        PrinterStatus_PaperJam, PrinterStatus_PaperOut, PrinterStatus_PaperProblem, PrinterStatus_Paused,
        PrinterStatus_PendingDeletion, PrinterStatus_PowerSave, PrinterStatus_Printing, PrinterStatus_Processing,
        PrinterStatus_Ready, PrinterStatus_ServerOffline, PrinterStatus_ServerUnknown, PrinterStatus_TonerLow,
        PrinterStatus_UserIntervention, PrinterStatus_Waiting, PrinterStatus_WarmingUp,
        RibbonPreview_ClosePreview_Caption, RibbonPreview_ClosePreview_STipContent,
        RibbonPreview_ClosePreview_STipTitle, RibbonPreview_Customize_Caption, RibbonPreview_Customize_STipContent,
        RibbonPreview_Customize_STipTitle, RibbonPreview_DocumentMap_Caption, RibbonPreview_DocumentMap_STipContent,
        RibbonPreview_DocumentMap_STipTitle, RibbonPreview_EditPageHF_Caption, RibbonPreview_EditPageHF_STipContent,
        RibbonPreview_EditPageHF_STipTitle, RibbonPreview_ExportCsv_Caption, RibbonPreview_ExportCsv_Description,
        RibbonPreview_ExportCsv_STipContent, RibbonPreview_ExportCsv_STipTitle, RibbonPreview_ExportFile_Caption,
        RibbonPreview_ExportFile_STipContent, RibbonPreview_ExportFile_STipTitle, RibbonPreview_ExportGraphic_Caption,
        RibbonPreview_ExportGraphic_Description, RibbonPreview_ExportGraphic_STipContent,
        RibbonPreview_ExportGraphic_STipTitle, RibbonPreview_ExportHtm_Caption, RibbonPreview_ExportHtm_Description,
        RibbonPreview_ExportHtm_STipContent, RibbonPreview_ExportHtm_STipTitle, RibbonPreview_ExportMht_Caption,
        RibbonPreview_ExportMht_Description, RibbonPreview_ExportMht_STipContent, RibbonPreview_ExportMht_STipTitle,
        RibbonPreview_ExportPdf_Caption, RibbonPreview_ExportPdf_Description, RibbonPreview_ExportPdf_STipContent,
        RibbonPreview_ExportPdf_STipTitle, RibbonPreview_ExportRtf_Caption, RibbonPreview_ExportRtf_Description,
        RibbonPreview_ExportRtf_STipContent, RibbonPreview_ExportRtf_STipTitle, RibbonPreview_ExportTxt_Caption,
        RibbonPreview_ExportTxt_Description, RibbonPreview_ExportTxt_STipContent, RibbonPreview_ExportTxt_STipTitle,
        RibbonPreview_ExportXls_Caption, RibbonPreview_ExportXls_Description, RibbonPreview_ExportXls_STipContent,
        RibbonPreview_ExportXls_STipTitle, RibbonPreview_ExportXlsx_Caption, RibbonPreview_ExportXlsx_Description,
        RibbonPreview_ExportXlsx_STipContent, RibbonPreview_ExportXlsx_STipTitle, RibbonPreview_ExportXps_Caption,
        RibbonPreview_ExportXps_Description, RibbonPreview_FillBackground_Caption,
        RibbonPreview_FillBackground_STipContent, RibbonPreview_FillBackground_STipTitle, RibbonPreview_Find_Caption,
        RibbonPreview_Find_STipContent, RibbonPreview_Find_STipTitle,
        RibbonPreview_GalleryItem_PageMarginsModerate_Caption,
        RibbonPreview_GalleryItem_PageMarginsModerate_Description,
        RibbonPreview_GalleryItem_PageMarginsNarrow_Caption, RibbonPreview_GalleryItem_PageMarginsNarrow_Description,
        RibbonPreview_GalleryItem_PageMarginsNormal_Caption, RibbonPreview_GalleryItem_PageMarginsNormal_Description,
        RibbonPreview_GalleryItem_PageMarginsWide_Caption, RibbonPreview_GalleryItem_PageMarginsWide_Description,
        RibbonPreview_GalleryItem_PageMargins_Description, RibbonPreview_GalleryItem_PageOrientationLandscape_Caption,
        RibbonPreview_GalleryItem_PageOrientationLandscape_Description,
        RibbonPreview_GalleryItem_PageOrientationPortrait_Caption,
        RibbonPreview_GalleryItem_PageOrientationPortrait_Description,
        RibbonPreview_GalleryItem_PaperSize_Description, RibbonPreview_HandTool_Caption,
        RibbonPreview_HandTool_STipContent, RibbonPreview_HandTool_STipTitle, RibbonPreview_Magnifier_Caption,
        RibbonPreview_Magnifier_STipContent, RibbonPreview_Magnifier_STipTitle, RibbonPreview_MultiplePages_Caption,
        RibbonPreview_MultiplePages_STipContent, RibbonPreview_MultiplePages_STipTitle, RibbonPreview_Open_Caption,
        RibbonPreview_Open_STipContent, RibbonPreview_Open_STipTitle, RibbonPreview_PageGroup_Background,
        RibbonPreview_PageGroup_Close, RibbonPreview_PageGroup_Document, RibbonPreview_PageGroup_Export,
        RibbonPreview_PageGroup_Navigation, RibbonPreview_PageGroup_PageSetup,
        RibbonPreview_PageGroup_PageSetup_STipContent, RibbonPreview_PageGroup_PageSetup_STipTitle,
        RibbonPreview_PageGroup_Print, RibbonPreview_PageGroup_Zoom, RibbonPreview_PageMargins_Caption,
        RibbonPreview_PageMargins_STipContent, RibbonPreview_PageMargins_STipTitle,
        RibbonPreview_PageOrientation_Caption, RibbonPreview_PageOrientation_STipContent,
        RibbonPreview_PageOrientation_STipTitle, RibbonPreview_PageSetup_Caption, RibbonPreview_PageSetup_STipContent,
        RibbonPreview_PageSetup_STipTitle, RibbonPreview_PageText, RibbonPreview_PaperSize_Caption,
        RibbonPreview_PaperSize_STipContent, RibbonPreview_PaperSize_STipTitle, RibbonPreview_Parameters_Caption,
        RibbonPreview_Parameters_STipContent, RibbonPreview_Parameters_STipTitle, RibbonPreview_Pointer_Caption,
        RibbonPreview_Pointer_STipContent, RibbonPreview_Pointer_STipTitle, RibbonPreview_PrintDirect_Caption,
        RibbonPreview_PrintDirect_STipContent, RibbonPreview_PrintDirect_STipTitle, RibbonPreview_Print_Caption,
        RibbonPreview_Print_STipContent, RibbonPreview_Print_STipTitle, RibbonPreview_Save_Caption,
        RibbonPreview_Save_STipContent, RibbonPreview_Save_STipTitle, RibbonPreview_Scale_Caption,
        RibbonPreview_Scale_STipContent, RibbonPreview_Scale_STipTitle, RibbonPreview_SendCsv_Caption,
        RibbonPreview_SendCsv_Description, RibbonPreview_SendCsv_STipContent, RibbonPreview_SendCsv_STipTitle,
        RibbonPreview_SendFile_Caption, RibbonPreview_SendFile_STipContent, RibbonPreview_SendFile_STipTitle,
        RibbonPreview_SendGraphic_Caption, RibbonPreview_SendGraphic_Description,
        RibbonPreview_SendGraphic_STipContent, RibbonPreview_SendGraphic_STipTitle, RibbonPreview_SendMht_Caption,
        RibbonPreview_SendMht_Description, RibbonPreview_SendMht_STipContent, RibbonPreview_SendMht_STipTitle,
        RibbonPreview_SendPdf_Caption, RibbonPreview_SendPdf_Description, RibbonPreview_SendPdf_STipContent,
        RibbonPreview_SendPdf_STipTitle, RibbonPreview_SendRtf_Caption, RibbonPreview_SendRtf_Description,
        RibbonPreview_SendRtf_STipContent, RibbonPreview_SendRtf_STipTitle, RibbonPreview_SendTxt_Caption,
        RibbonPreview_SendTxt_Description, RibbonPreview_SendTxt_STipContent, RibbonPreview_SendTxt_STipTitle,
        RibbonPreview_SendXls_Caption, RibbonPreview_SendXls_Description, RibbonPreview_SendXls_STipContent,
        RibbonPreview_SendXls_STipTitle, RibbonPreview_SendXlsx_Caption, RibbonPreview_SendXlsx_Description,
        RibbonPreview_SendXlsx_STipContent, RibbonPreview_SendXlsx_STipTitle, RibbonPreview_SendXps_Caption,
        RibbonPreview_SendXps_Description, RibbonPreview_ShowFirstPage_Caption,
        RibbonPreview_ShowFirstPage_STipContent, RibbonPreview_ShowFirstPage_STipTitle,
        RibbonPreview_ShowLastPage_Caption, RibbonPreview_ShowLastPage_STipContent,
        RibbonPreview_ShowLastPage_STipTitle, RibbonPreview_ShowNextPage_Caption,
        RibbonPreview_ShowNextPage_STipContent, RibbonPreview_ShowNextPage_STipTitle,
        RibbonPreview_ShowPrevPage_Caption, RibbonPreview_ShowPrevPage_STipContent,
        RibbonPreview_ShowPrevPage_STipTitle, RibbonPreview_Thumbnails_Caption, RibbonPreview_Thumbnails_STipContent,
        RibbonPreview_Thumbnails_STipTitle, RibbonPreview_Watermark_Caption, RibbonPreview_Watermark_STipContent,
        RibbonPreview_Watermark_STipTitle, RibbonPreview_ZoomExact_Caption, RibbonPreview_ZoomIn_Caption,
        RibbonPreview_ZoomIn_STipContent, RibbonPreview_ZoomIn_STipTitle, RibbonPreview_ZoomOut_Caption,
        RibbonPreview_ZoomOut_STipContent, RibbonPreview_ZoomOut_STipTitle, RibbonPreview_Zoom_Caption,
        RibbonPreview_Zoom_STipContent, RibbonPreview_Zoom_STipTitle, SB_PageInfo, SB_PageNone, SB_PageOfPages,
        SB_TTip_PageOfPages, SB_TTip_Stop, SB_ZoomFactor, SaveDlg_FilterBmp, SaveDlg_FilterCsv, SaveDlg_FilterEmf,
        SaveDlg_FilterGif, SaveDlg_FilterHtm, SaveDlg_FilterJpeg, SaveDlg_FilterMht, SaveDlg_FilterNativeFormat,
        SaveDlg_FilterPdf, SaveDlg_FilterPng, SaveDlg_FilterRtf, SaveDlg_FilterTiff, SaveDlg_FilterTxt,
        SaveDlg_FilterWmf, SaveDlg_FilterXls, SaveDlg_FilterXlsx, SaveDlg_FilterXps, SaveDlg_Title,
        ScalePopup_AdjustTo, ScalePopup_FitTo, ScalePopup_NormalSize, ScalePopup_PagesWide, ScrollingInfo_Page,
        TB_TTip_Backgr, TB_TTip_Close, TB_TTip_Customize, TB_TTip_EditPageHF, TB_TTip_Export, TB_TTip_FirstPage,
        TB_TTip_HandTool, TB_TTip_LastPage, TB_TTip_Magnifier, TB_TTip_Map, TB_TTip_MultiplePages, TB_TTip_NextPage,
        TB_TTip_Open, TB_TTip_PageSetup, TB_TTip_Parameters, TB_TTip_PreviousPage, TB_TTip_Print, TB_TTip_PrintDirect,
        TB_TTip_Save, TB_TTip_Scale, TB_TTip_Search, TB_TTip_Send, TB_TTip_Thumbnails, TB_TTip_Watermark,
        TB_TTip_Zoom, TB_TTip_ZoomIn, TB_TTip_ZoomOut, WMForm_Direction_BackwardDiagonal,
        WMForm_Direction_ForwardDiagonal, WMForm_Direction_Horizontal, WMForm_Direction_Vertical,
        WMForm_HorzAlign_Center, WMForm_HorzAlign_Left, WMForm_HorzAlign_Right, WMForm_ImageClip, WMForm_ImageStretch,
        WMForm_ImageZoom, WMForm_PictureDlg_Title, WMForm_VertAlign_Bottom, WMForm_VertAlign_Middle,
        WMForm_VertAlign_Top, WMForm_Watermark_Asap, WMForm_Watermark_Confidential, WMForm_Watermark_Copy,
        WMForm_Watermark_DoNotCopy, WMForm_Watermark_Draft, WMForm_Watermark_Evaluation, WMForm_Watermark_Original,
        WMForm_Watermark_Personal, WMForm_Watermark_Sample, WMForm_Watermark_TopSecret, WMForm_Watermark_Urgent,
        WaitForm_Caption, WatermarkTypeImage, WatermarkTypeText
    }
}
