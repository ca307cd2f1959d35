/*
 * Supplies Hungarian text for the DevExpress print preview and export interface by overriding the
 * library's preview localizer. Whenever the preview needs a caption, tooltip, dialog label or
 * message, it passes a PreviewStringId to GetLocalizedString. An id with a case here gets back a
 * fixed literal. Any other id is handed to the base class, which supplies its own text. No state
 * is kept between calls, so the same id always yields the same string and the calls can come in
 * any order.
 */
using DevExpress.XtraPrinting.Localization;

namespace BudgetAtHome.Classes
{
    /// <summary>
    /// Derives from PreviewLocalizer so that it answers the same lookups the library's own
    /// localizer answers, replacing only the ids it lists. It has no fields and no constructor
    /// logic, so one instance can serve every lookup. Creating more instances changes nothing. The
    /// class only affects the preview once the library is given it as the localizer to use; until
    /// then its overrides are never called.
    /// </summary>
    public class HungarianPreviewLocalizer : PreviewLocalizer
    {
        /// <summary>
        /// Names the language this localizer provides. The value is a constant literal, not read
        /// from CurrentUICulture or any setting, so it stays the same whatever culture the thread
        /// runs under.
        /// </summary>
        public override string Language
        {
            get { return "Magyar"; }
        }

        /// <summary>
        /// Gets its result with a single switch on the enum value. The first matching case returns
        /// its literal at once, so no case runs into another and nothing after the matching return
        /// is evaluated. PreviewStringId is a value type, so id can never be null. An integer cast
        /// to the enum that matches no named member falls through every case to the base call at
        /// the end, just like a valid id without a case. None of the literals here is null or
        /// empty.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            // Cases are sorted by the enum member's name only to make them easier to find; the
            // compiler dispatches by value, so their order has no effect on the result. The same
            // member cannot appear twice because a duplicate case label is a compile error. Each
            // case names an enum member, so a member missing from the referenced library stops the
            // build until that case is removed.
            switch (id)
            {
                case PreviewStringId.BarText_MainMenu:
                    return "Főmenü";

                case PreviewStringId.BarText_StatusBar:
                    return "Státuszsor";

                case PreviewStringId.BarText_Toolbar:
                    return "Eszközsor";

                // Button captions used by the preview's dialogs. Button_Ok is kept as "OK" because
                // the overwrite prompt at Msg_FileAlreadyExists tells the user to click OK by that
                // name. If this caption changes, that message must change too, or it will point to
                // a button label that no longer exists.
                case PreviewStringId.Button_Apply:
                    return "Alkalmaz";

                case PreviewStringId.Button_Cancel:
                    return "Mégsem";

                case PreviewStringId.Button_Help:
                    return "Súgó";

                case PreviewStringId.Button_Ok:
                    return "OK";

                // Label for the sender field when the document is sent by email. The Send commands
                // further down produce the attachment; this is only the field caption.
                case PreviewStringId.EMail_From:
                    return "Feladó";

                // The two password-confirmation forms, one for the open password and one for the
                // permissions password, each have their own Caption, Name and Note ids. The
                // captions at this line's neighbours return identical text, but they are separate
                // cases, so either can be reworded without affecting the other. The mismatch
                // message here serves both forms.
                case PreviewStringId.ExportOption_ConfirmationDoesNotMatchForm_Msg:
                    return "A megerősítő jelszó nem egyezik. Kérjük gépelje be a helyes jelszót!";

                case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Caption:
                    return "Jelszó megerősítés";

                case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Name:
                    return "Jelszó a dokumentum megnyitáshoz";

                case PreviewStringId.ExportOption_ConfirmOpenPasswordForm_Note:
                    return "Kérjük adja meg a jelszót, és jól jegyezze meg, szükség lesz a dokumentum további megnyitásához.";

                case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Caption:
                    return "Jelszó megerősítés";

                case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Name:
                    return "Jelszó a dokumentum jogosultságaihoz";

                case PreviewStringId.ExportOption_ConfirmPermissionsPasswordForm_Note:
                    return "Kérjük adja meg a jelszót, és jól jegyezze meg, szükség lesz a beállítások módosításához.";

                // HTML export option labels. Labels that sit in front of an input field end with a
                // colon, while check-box style options such as embedding images or exporting
                // watermarks do not. The same rule holds for the image, PDF, RTF, text, XLS, XLSX
                // and XPS option groups below.
                case PreviewStringId.ExportOption_HtmlCharacterSet:
                    return "Karakterkódolás:";

                case PreviewStringId.ExportOption_HtmlEmbedImagesInHTML:
                    return "Képek beágyazása";

                case PreviewStringId.ExportOption_HtmlExportMode:
                    return "Exportálás módja:";

                // Each export format that supports several output modes has its own trio of mode
                // ids: different files, single file and single file page by page. HTML, image, XLS
                // and XLSX all return the same three phrases. RTF lists only the two single-file
                // modes, so only those two ids exist for it here.
                case PreviewStringId.ExportOption_HtmlExportMode_DifferentFiles:
                    return "Külön fájlok";

                case PreviewStringId.ExportOption_HtmlExportMode_SingleFile:
                    return "Egy fájl";

                case PreviewStringId.ExportOption_HtmlExportMode_SingleFilePageByPage:
                    return "Egy fájl oldalanként";

                case PreviewStringId.ExportOption_HtmlExportWatermarks:
                    return "Vízjelek exportálása";

                case PreviewStringId.ExportOption_HtmlPageBorderColor:
                    return "Oldal keret színe:";

                case PreviewStringId.ExportOption_HtmlPageBorderWidth:
                    return "Oldal keret vastagsága:";

                // Every format's page-range label returns the same "Oldalak:" text under its own
                // id: HTML, image, PDF, RTF, XLS, XLSX and XPS. To change the wording everywhere,
                // each of these cases has to be edited.
                case PreviewStringId.ExportOption_HtmlPageRange:
                    return "Oldalak:";

                case PreviewStringId.ExportOption_HtmlRemoveSecondarySymbols:
                    return "Sortörések eltávolítása";

                case PreviewStringId.ExportOption_HtmlTableLayout:
                    return "Tábla elrendezés";

                case PreviewStringId.ExportOption_HtmlTitle:
                    return "Cím:";

                case PreviewStringId.ExportOption_ImageExportMode:
                    return "Exportálás módja:";

                case PreviewStringId.ExportOption_ImageExportMode_DifferentFiles:
                    return "Külön fájlok";

                case PreviewStringId.ExportOption_ImageExportMode_SingleFile:
                    return "Egy fájl";

                case PreviewStringId.ExportOption_ImageExportMode_SingleFilePageByPage:
                    return "Egy fájl oldalanként";

                case PreviewStringId.ExportOption_ImageFormat:
                    return "Képformátum:";

                case PreviewStringId.ExportOption_ImagePageBorderColor:
                    return "Oldal keret színe:";

                case PreviewStringId.ExportOption_ImagePageBorderWidth:
                    return "Oldal keret vastagsága:";

                case PreviewStringId.ExportOption_ImagePageRange:
                    return "Oldalak:";

                case PreviewStringId.ExportOption_ImageResolution:
                    return "Felbontás (dpi):";

                case PreviewStringId.ExportOption_NativeFormatCompressed:
                    return "Tömörített";

                // PDF/A-2b is the name of the archival conformance level defined by the PDF/A
                // standard. It is returned unchanged because it is an identifier, not a phrase to
                // translate.
                case PreviewStringId.ExportOption_PdfACompatibility_PdfA2b:
                    return "PDF/A-2b";

                case PreviewStringId.ExportOption_PdfChangingPermissions_AnyExceptExtractingPages:
                    return "Any except extracting pages";

                case PreviewStringId.ExportOption_PdfChangingPermissions_CommentingFillingSigning:
                    return "Commenting, filling in form fields, and signing existing signature fields";

                case PreviewStringId.ExportOption_PdfChangingPermissions_FillingSigning:
                    return "Filling in form fields and signing existing signature fields";

                case PreviewStringId.ExportOption_PdfChangingPermissions_InsertingDeletingRotating:
                    return "Inserting, deleting and rotating pages";

                case PreviewStringId.ExportOption_PdfChangingPermissions_None:
                    return "Semmi";

                // Option label for converting images to JPEG in PDF output. The quality ids that
                // follow give the five quality levels, from lowest to highest, that the
                // image-quality selector offers.
                case PreviewStringId.ExportOption_PdfConvertImagesToJpeg:
                    return "Képek konvertálása Jpeg-re";

                case PreviewStringId.ExportOption_PdfDocumentApplication:
                    return "Alkalmazás:";

                case PreviewStringId.ExportOption_PdfDocumentAuthor:
                    return "Szerző:";

                case PreviewStringId.ExportOption_PdfDocumentKeywords:
                    return "Kulcsszavak:";

                case PreviewStringId.ExportOption_PdfDocumentSubject:
                    return "Tárgy:";

                case PreviewStringId.ExportOption_PdfDocumentTitle:
                    return "Cím:";

                case PreviewStringId.ExportOption_PdfImageQuality:
                    return "Képek minősége:";

                case PreviewStringId.ExportOption_PdfImageQuality_High:
                    return "Magas";

                case PreviewStringId.ExportOption_PdfImageQuality_Highest:
                    return "Legmagasabb";

                case PreviewStringId.ExportOption_PdfImageQuality_Low:
                    return "Alacsony";

                case PreviewStringId.ExportOption_PdfImageQuality_Lowest:
                    return "Legalacsonyabb";

                case PreviewStringId.ExportOption_PdfImageQuality_Medium:
                    return "Közepes";

                // Label in front of the list of fonts that PDF export leaves out of the file. The
                // colon marks it as a field label, following the same rule as the other export
                // option labels.
                case PreviewStringId.ExportOption_PdfNeverEmbeddedFonts:
                    return "Ne ágyazza be ezeket a fontokat:";

                case PreviewStringId.ExportOption_PdfPageRange:
                    return "Oldalak:";

                case PreviewStringId.ExportOption_PdfPasswordSecurityOptions:
                    return "Biztonsági jelszó:";

                case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_DocumentOpenPassword:
                    return "Jelszó a megnyitáshoz";

                case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_None:
                    return "(nincs)";

                case PreviewStringId.ExportOption_PdfPasswordSecurityOptions_Permissions:
                    return "Jogosultságok";

                case PreviewStringId.ExportOption_PdfPrintingPermissions_HighResolution:
                    return "Magas felbontás";

                case PreviewStringId.ExportOption_PdfPrintingPermissions_LowResolution:
                    return "Alacsony felbontás (150 dpi)";

                case PreviewStringId.ExportOption_PdfPrintingPermissions_None:
                    return "Nincs";

                case PreviewStringId.ExportOption_PdfShowPrintDialogOnOpen:
                    return "Nyomtatási ablak megnyitása";

                // The empty-certificate text and the issuer label describe the certificate chosen
                // for a PDF digital signature. The issuer label ends with a colon because the
                // issuer's name follows it on the same line.
                case PreviewStringId.ExportOption_PdfSignature_EmptyCertificate:
                    return "Nincs";

                case PreviewStringId.ExportOption_PdfSignature_Issuer:
                    return "Kiállító:";

                // Two composite format items, each with the standard "d" specifier, so whoever
                // formats this string fills in two date values in the current culture's short date
                // pattern. The Hungarian suffixes -tól and -ig are glued directly after the
                // closing braces. Both items must stay in the text with balanced braces, because
                // composite formatting throws FormatException on a malformed item.
                case PreviewStringId.ExportOption_PdfSignature_ValidRange:
                    return "Érvényes {0:d}-tól {1:d}-ig";

                // Labels for the signature options group: certificate, contact, location and
                // reason. The none entry again uses the parenthesised form shared by the other
                // none choices.
                case PreviewStringId.ExportOption_PdfSignatureOptions:
                    return "Digitális aláírás:";

                case PreviewStringId.ExportOption_PdfSignatureOptions_Certificate:
                    return "Tanúsítvány";

                case PreviewStringId.ExportOption_PdfSignatureOptions_ContactInfo:
                    return "Kapcsolat";

                case PreviewStringId.ExportOption_PdfSignatureOptions_Location:
                    return "Helyszín";

                case PreviewStringId.ExportOption_PdfSignatureOptions_None:
                    return "(nincs)";

                case PreviewStringId.ExportOption_PdfSignatureOptions_Reason:
                    return "Ok";

                case PreviewStringId.ExportOption_RtfExportMode:
                    return "Exportálás módja:";

                case PreviewStringId.ExportOption_RtfExportMode_SingleFile:
                    return "Egy fájl";

                case PreviewStringId.ExportOption_RtfExportMode_SingleFilePageByPage:
                    return "Egy fájl oldalanként";

                case PreviewStringId.ExportOption_RtfExportWatermarks:
                    return "Vízjelek exportálása";

                case PreviewStringId.ExportOption_RtfPageRange:
                    return "Oldalak:";

                case PreviewStringId.ExportOption_TextEncoding:
                    return "Karakterkódolás:";

                // Text export can write either the displayed text or the underlying value of each
                // cell. The two following cases name those choices, and this label introduces the
                // selector.
                case PreviewStringId.ExportOption_TextExportMode:
                    return "Szövegek exportálása:";

                case PreviewStringId.ExportOption_TextExportMode_Text:
                    return "Szöveg";

                case PreviewStringId.ExportOption_TextExportMode_Value:
                    return "Érték";

                // Option that controls quoting of strings which contain the separator character.
                // The separator label and its TAB alias follow. The alias is a word shown in place
                // of the invisible tab character, so users can pick tab as the separator by name.
                case PreviewStringId.ExportOption_TextQuoteStringsWithSeparators:
                    return "Szövegek elválasztása";

                case PreviewStringId.ExportOption_TextSeparator:
                    return "Szövegelválasztó:";

                case PreviewStringId.ExportOption_TextSeparator_TabAlias:
                    return "TAB";

                case PreviewStringId.ExportOption_XlsExportHyperlinks:
                    return "Linkek exportálása";

                case PreviewStringId.ExportOption_XlsExportMode:
                    return "Exportálás módja:";

                case PreviewStringId.ExportOption_XlsExportMode_DifferentFiles:
                    return "Külön fájlok";

                case PreviewStringId.ExportOption_XlsExportMode_SingleFile:
                    return "Egy fájl";

                case PreviewStringId.ExportOption_XlsExportMode_SingleFilePageByPage:
                    return "Egy fájl oldalanként";

                case PreviewStringId.ExportOption_XlsPageRange:
                    return "Oldalak:";

                // XLS-specific options: raw data mode, the sheet name field (a labelled input,
                // hence the colon) and showing grid lines. XLSX has no equivalent ids in this
                // switch, so any such XLSX text comes from the base class.
                case PreviewStringId.ExportOption_XlsRawDataMode:
                    return "Nyers mód";

                case PreviewStringId.ExportOption_XlsSheetName:
                    return "Munkalap neve:";

                case PreviewStringId.ExportOption_XlsShowGridLines:
                    return "Rácsvonalak mutatása";

                case PreviewStringId.ExportOption_XlsxExportMode:
                    return "Exportálás módja:";

                case PreviewStringId.ExportOption_XlsxExportMode_DifferentFiles:
                    return "Külön fájlok";

                case PreviewStringId.ExportOption_XlsxExportMode_SingleFile:
                    return "Egy fájl";

                case PreviewStringId.ExportOption_XlsxExportMode_SingleFilePageByPage:
                    return "Egy fájl oldalanként";

                case PreviewStringId.ExportOption_XlsxPageRange:
                    return "Oldalak:";

                // XPS compression label and its five levels, from not compressed through super
                // fast, fast, normal to maximum. The level cases are listed alphabetically by id
                // rather than by strength.
                case PreviewStringId.ExportOption_XpsCompression:
                    return "Tömörítés:";

                case PreviewStringId.ExportOption_XpsCompression_Fast:
                    return "Gyors";

                case PreviewStringId.ExportOption_XpsCompression_Maximum:
                    return "Maximális";

                case PreviewStringId.ExportOption_XpsCompression_Normal:
                    return "Normál";

                case PreviewStringId.ExportOption_XpsCompression_NotCompressed:
                    return "Nincs tömörítve";

                case PreviewStringId.ExportOption_XpsCompression_SuperFast:
                    return "Leggyorsabb";

                case PreviewStringId.ExportOption_XpsDocumentCategory:
                    return "Kategória:";

                case PreviewStringId.ExportOption_XpsDocumentCreator:
                    return "Készítő:";

                case PreviewStringId.ExportOption_XpsDocumentDescription:
                    return "Leírás:";

                case PreviewStringId.ExportOption_XpsDocumentKeywords:
                    return "Kulcsszavak:";

                case PreviewStringId.ExportOption_XpsDocumentSubject:
                    return "Tárgy:";

                case PreviewStringId.ExportOption_XpsDocumentTitle:
                    return "Cím:";

                case PreviewStringId.ExportOption_XpsDocumentVersion:
                    return "Verzió:";

                case PreviewStringId.ExportOption_XpsPageRange:
                    return "Oldalak:";

                // Captions for the export options form, one per target format. Each caption names
                // the format in Latin capitals followed by the Hungarian word for settings; the
                // image and text captions are worded fully in Hungarian instead.
                case PreviewStringId.ExportOptionsForm_CaptionCsv:
                    return "CSV export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionHtml:
                    return "HTML export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionImage:
                    return "Képek exportálási beállításai";

                case PreviewStringId.ExportOptionsForm_CaptionMht:
                    return "MHT export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionNativeOptions:
                    return "Nyers formátum beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionPdf:
                    return "PDF export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionRtf:
                    return "RTF export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionTxt:
                    return "Szöveg export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionXls:
                    return "XLS export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionXlsx:
                    return "XLSX export beállítások";

                case PreviewStringId.ExportOptionsForm_CaptionXps:
                    return "XPS export beállítások";

                case PreviewStringId.FolderBrowseDlg_ExportDirectory:
                    return "Exportálás helye:";

                // Margin names and unit labels for page setup. The inch label keeps the English
                // word and the millimetre label uses the standard symbol "mm". Both are units that
                // sit next to numbers, so they should stay short.
                case PreviewStringId.Margin_BottomMargin:
                    return "Alsó margó";

                case PreviewStringId.Margin_Inch:
                    return "Inch";

                case PreviewStringId.Margin_LeftMargin:
                    return "Bal margó";

                case PreviewStringId.Margin_Millimeter:
                    return "mm";

                case PreviewStringId.Margin_RightMargin:
                    return "Jobb margó";

                case PreviewStringId.Margin_TopMargin:
                    return "Felső margó";

                case PreviewStringId.MenuItem_BackgrColor:
                    return "Szín…";

                case PreviewStringId.MenuItem_Background:
                    return "Háttér";

                case PreviewStringId.MenuItem_Copy:
                    return "Másolás";

                case PreviewStringId.MenuItem_CsvDocument:
                    return "CSV fájl";

                case PreviewStringId.MenuItem_Exit:
                    return "Kilépés";

                case PreviewStringId.MenuItem_Export:
                    return "Exportálás";

                case PreviewStringId.MenuItem_File:
                    return "Fájl";

                case PreviewStringId.MenuItem_GraphicDocument:
                    return "Kép fájl";

                case PreviewStringId.MenuItem_HtmDocument:
                    return "HTML fájl";

                case PreviewStringId.MenuItem_MhtDocument:
                    return "MHT fájl";

                case PreviewStringId.MenuItem_PageLayout:
                    return "Oldal elrendezése";

                case PreviewStringId.MenuItem_PageSetup:
                    return "Oldalbeállítás…";

                case PreviewStringId.MenuItem_PdfDocument:
                    return "PDF fájl";

                case PreviewStringId.MenuItem_Print:
                    return "Nyomtatás…";

                case PreviewStringId.MenuItem_PrintDirect:
                    return "Nyomtatás";

                // Print selection returns the same text as the Print menu item, so both menu
                // entries look identical. Only their ids tell them apart.
                case PreviewStringId.MenuItem_PrintSelection:
                    return "Nyomtatás…";

                case PreviewStringId.MenuItem_RtfDocument:
                    return "RTF fájl";

                case PreviewStringId.MenuItem_Send:
                    return "Küldés mint";

                case PreviewStringId.MenuItem_TxtDocument:
                    return "Szöveges fájl";

                case PreviewStringId.MenuItem_View:
                    return "Nézet";

                case PreviewStringId.MenuItem_ViewContinuous:
                    return "Folytonos";

                case PreviewStringId.MenuItem_ViewFacing:
                    return "Elrendezés";

                case PreviewStringId.MenuItem_ViewStatusbar:
                    return "Státuszsor";

                case PreviewStringId.MenuItem_ViewToolbar:
                    return "Eszköztár";

                case PreviewStringId.MenuItem_Watermark:
                    return "Vízjel…";

                case PreviewStringId.MenuItem_XlsDocument:
                    return "XLS fájl";

                case PreviewStringId.MenuItem_XlsxDocument:
                    return "XLSX fájl";

                // The four zoom presets fit page width, text width, two pages or the whole page.
                // They are menu captions only; the zoom arithmetic happens elsewhere.
                case PreviewStringId.MenuItem_ZoomPageWidth:
                    return "Oldal méret";

                case PreviewStringId.MenuItem_ZoomTextWidth:
                    return "Szöveg méret";

                case PreviewStringId.MenuItem_ZoomTwoPages:
                    return "Két oldal";

                case PreviewStringId.MenuItem_ZoomWholePage:
                    return "Egész oldal";

                case PreviewStringId.MPForm_Lbl_Pages:
                    return "Oldalak";

                // "\r\n" in a C# literal is the two-character carriage return and line feed pair,
                // so these messages show as two lines in a message box. Removing the escape joins
                // the sentences onto one line; doubling the backslash would print the escape
                // letters instead.
                case PreviewStringId.Msg_BigBitmapToCreate:
                    return "The output file is too big. Please try to reduce the image resolution,\r\nor choose another export mode.";

                case PreviewStringId.Msg_BigFileToCreate:
                    return "The output file is too big. Try to reduce the number of its pages, or split it into several documents.";

                case PreviewStringId.Msg_BigFileToCreateJPEG:
                    return "The output file is too big to create a JPEG file. Please choose another image format or another export mode.";

                // {0} is filled with the file name by whoever formats the message. The \" escapes
                // put literal double quotes around it, so a file named report.pdf appears as
                // "report.pdf". Removing the {0} would leave the quotes empty.
                case PreviewStringId.Msg_CannotAccessFile:
                    return "The process cannot access the file \"{0}\" because it is being used by another process.";

                case PreviewStringId.Msg_CannotFindAssembly:
                    return "Cannot perform the specified task.The following library is missing: \"{0}\"";

                case PreviewStringId.Msg_CannotLoadDocument:
                    return "The specified file cannot be loaded, because it either does not contain valid XML data or exceeds the allowed size.";

                case PreviewStringId.Msg_CantFitBarcodeToControlBounds:
                    return "Control's boundaries are too small for the barcode";

                // Message box caption for printing. "Nyomtatás" is also returned for the
                // PrintDirect menu item, the print ribbon group and other ids, but each keeps its
                // own case and can be changed alone.
                case PreviewStringId.Msg_Caption:
                    return "Nyomtatás";

                case PreviewStringId.Msg_CreatingDocument:
                    return "Dokumentum készítése…";

                case PreviewStringId.Msg_CustomDrawWarning:
                    return "Figyelem!";

                case PreviewStringId.Msg_EmptyDocument:
                    return "A dokumentum üres.";

                case PreviewStringId.Msg_ErrorTitle:
                    return "Hiba";

                case PreviewStringId.Msg_ExportingDocument:
                    return "Dokumentum exportálása…";

                case PreviewStringId.Msg_FileAlreadyExists:
                    return "A fájl már létezik. Felülíráshoz kattintson az OK-ra.";

                case PreviewStringId.Msg_FileDosntContainValidXml:
                    return "The specified file doesn't contain valid XML data in the PRNX format. Loading is stopped.";

                case PreviewStringId.Msg_FileDosntHavePrnxExtention:
                    return "The specified file doesn't have a PRNX extension. Proceed anyway?";

                case PreviewStringId.Msg_FileReadOnly:
                    return "File \"{0}\" is set to read-only, try again with a different file name.";

                // Message shown for a font size of zero or below. The boundary is stated in the
                // text itself, so changing the accepted range elsewhere leaves this message out of
                // step until it is edited too.
                case PreviewStringId.Msg_FontInvalidNumber:
                    return "A betűméret nem állítható nullára, vagy annál kisebb értékre.";

                // Hungarian marks an ordinal with a full stop after the number, so the "." after
                // {0} belongs to the number, not to a sentence end. For page 12 this formats as
                // "Nincs 12. oldal a dokumentumban."
                case PreviewStringId.Msg_GoToNonExistentPage:
                    return "Nincs {0}. oldal a dokumentumban.";

                case PreviewStringId.Msg_IncorrectPageRange:
                    return "Nem érvényes oldaltartomány.";

                // Two placeholders carry the lower and upper bound of the allowed zoom range, in
                // that order. Formatting with 10 and 500 gives "Az értéknek 10 és 500 között kell
                // lennie.", so swapping the items would report the range backwards.
                case PreviewStringId.Msg_IncorrectZoomFactor:
                    return "Az értéknek {0} és {1} között kell lennie.";

                case PreviewStringId.Msg_InexistentDirectory:
                    return "Nem található útvonal.";

                case PreviewStringId.Msg_InvalidBarcodeData:
                    return "Binary data can't be longer than 1033 bytes.";

                case PreviewStringId.Msg_InvalidBarcodeText:
                    return "Érvénytelen karakterek a szövegben";

                case PreviewStringId.Msg_InvalidBarcodeTextFormat:
                    return "Érvénytelen szövegformátum";

                case PreviewStringId.Msg_InvalidMeasurement:
                    return "This is not a valid measurement.";

                case PreviewStringId.Msg_InvalidProperty:
                    return "Érvénytelen tulajdonság";

                case PreviewStringId.Msg_NeedPrinter:
                    return "Nem található telepített nyomtató.";

                case PreviewStringId.Msg_NoDifferentFilesInStream:
                    return "A document can't be exported to a stream in the DifferentFiles mode. Use the SingleFile or SingleFilePageByPage mode instead.";

                // {0} receives the parameter name. The trailing full stop follows the item
                // directly, so a name such as Year yields "…nem található: Year."
                case PreviewStringId.Msg_NoParameterFound:
                    return "Az alábbi paraméter nem található: {0}.";

                case PreviewStringId.Msg_NotSupportedFont:
                    return "A font jelenleg nem támogatott";

                case PreviewStringId.Msg_OpenFileQuestion:
                    return "Meg szeretné nyitni a fájlt?";

                case PreviewStringId.Msg_OpenFileQuestionCaption:
                    return "Exportálás";

                case PreviewStringId.Msg_PageMarginsWarning:
                    return "One or more margins are set outside the printable area of the page. Continue?";

                case PreviewStringId.Msg_PathTooLong:
                    // Path-length message split over two lines by "\r\n". The second line, ending
                    // with an exclamation mark, asks for a shorter path.
                    return "Az elérési út túl hosszú.\r\nVálasszon rövidebbet!";

                case PreviewStringId.Msg_SeparatorCannotBeEmptyString:
                    return "Az elválasztó jel nem lehet üres.";

                case PreviewStringId.Msg_UnavailableNetPrinter:
                    return "A hálózati nyomtató nem elérhető.";

                // Paper-size warning that ends with a question on its own line after "\r\n". The
                // question form means the dialog showing it expects a yes or no answer rather than
                // a plain acknowledgement.
                case PreviewStringId.Msg_WrongPageSettings:
                    return "A választott nyomtató nem támogatja a beállított papírméretet.\r\nFolytatja?";

                case PreviewStringId.Msg_WrongPrinter:
                    return "A nyomtató neve hibás. Kérjük ellenőrizze a nyomtatóbeállításokat!";

                case PreviewStringId.Msg_WrongPrinting:
                    return "Hiba a nyomtatás közben.";

                case PreviewStringId.Msg_XlsMoreThanMaxColumns:
                    return "The created XLS file is too big for the XLS format, because it contains more than 256 columns.\r\nPlease try to use the XLSX format, instead.";

                case PreviewStringId.Msg_XlsMoreThanMaxRows:
                    return "The created XLS file is too big for the XLS format, because it contains more than 65,536 rows.\r\nPlease try to use the XLSX format, instead.";

                case PreviewStringId.Msg_XlsxMoreThanMaxColumns:
                    return "The created XLSX file is too big for the XLSX format, because it contains more than 16,384 columns.\r\nPlease try to reduce the amount of columns in your report and export the report to XLSX again.";

                case PreviewStringId.Msg_XlsxMoreThanMaxRows:
                    return "The created XLSX file is too big for the XLSX format, because it contains more than 1,048,576 rows.\r\nPlease try to reduce the amount of rows in your report and export the report to XLSX again.";

                // Two placeholders join a printer name and a server name, in that order. For a
                // printer Laser on server PS1 the result is "Laser on PS1".
                case PreviewStringId.NetworkPrinterFormat:
                    return "{0} on {1}";

                case PreviewStringId.NoneString:
                    return "(nincs)";

                // A dialog filter made of description and pattern pairs separated by "|". The same
                // {0} appears twice and both copies get the same extension. With ".prnx" the
                // result is "Dokumentum előnézeti fájlok (*.prnx)|*.prnx|Összes fájl (*.*)|*.*",
                // which gives two entries. When this is assigned to a Windows Forms
                // FileDialog.Filter, an odd number of pipe-separated parts throws
                // ArgumentException, so any rewording must keep the pipes paired.
                case PreviewStringId.OpenFileDialog_Filter:
                    return "Dokumentum előnézeti fájlok (*{0})|*{0}|Összes fájl (*.*)|*.*";

                case PreviewStringId.OpenFileDialog_Title:
                    return "Megnyitás";

                // Page-info texts are returned exactly as written, square brackets and "#" marks
                // included, and any later substitution happens outside this class.
                // PageNumberOfTotal carries two "#" marks and the others carry one or none.
                case PreviewStringId.PageInfo_PageDate:
                    return "[Nyomtatás dátuma]";

                case PreviewStringId.PageInfo_PageNumber:
                    return "[#. oldal]";

                case PreviewStringId.PageInfo_PageNumberOfTotal:
                    return "[#. oldal a #-ból]";

                case PreviewStringId.PageInfo_PageTime:
                    return "[Nyomtatás időpontja]";

                case PreviewStringId.PageInfo_PageTotal:
                    return "[#. oldal]";

                case PreviewStringId.PageInfo_PageUserName:
                    return "[Felhasználónév]";

                case PreviewStringId.ParameterLookUpSettingsNoLookUp:
                    return "No Look-Up";

                case PreviewStringId.ParametersRequest_Caption:
                    return "Paraméterek";

                case PreviewStringId.ParametersRequest_Reset:
                    return "Reset";

                case PreviewStringId.ParametersRequest_Submit:
                    return "Submit";

                case PreviewStringId.PreviewForm_Caption:
                    return "Előnézet";

                // Printer status texts. Some statuses share a sentence: Busy and IOActive return
                // the same text, and so do NotAvailable and Offline. The user sees the same
                // message for both statuses of each pair.
                case PreviewStringId.PrinterStatus_Busy:
                    return "A nyomtató foglalt.";

                case PreviewStringId.PrinterStatus_DoorOpen:
                    return "The printer door is open.";

                case PreviewStringId.PrinterStatus_DriverUpdateNeeded:
                    return "A nyomtató driver-ek frissítésre szorulnak.";

                case PreviewStringId.PrinterStatus_Error:
                    return "Hiba";

                // The Initializing status returns the same wording as a preview being prepared,
                // and the Printing, Processing and Waiting statuses further down end with the "…"
                // character to show an ongoing state.
                case PreviewStringId.PrinterStatus_Initializing:
                    return "Előnézet készítése…";

                case PreviewStringId.PrinterStatus_IOActive:
                    return "A nyomtató foglalt.";

                case PreviewStringId.PrinterStatus_ManualFeed:
                    return "The manual feed is enabled.";

                case PreviewStringId.PrinterStatus_NotAvailable:
                    return "A nyomtató nem elérhető.";

                case PreviewStringId.PrinterStatus_NoToner:
                    return "The printer has no toner.";

                case PreviewStringId.PrinterStatus_Offline:
                    return "A nyomtató nem elérhető.";

                case PreviewStringId.PrinterStatus_OutOfMemory:
                    return "A nyomtató nem rendelkezik elegendő szabad memóriával.";

                case PreviewStringId.PrinterStatus_OutputBinFull:
                    return "The output bin is full.";

                case PreviewStringId.PrinterStatus_PagePunt:
                    return "A page punt has occurred.";

                case PreviewStringId.PrinterStatus_PaperJam:
                    return "The paper has jammed.";

                case PreviewStringId.PrinterStatus_PaperOut:
                    return "A nyomtató kifogyott a papírból.";

                case PreviewStringId.PrinterStatus_PaperProblem:
                    return "A paper-related problem has occurred.";

                case PreviewStringId.PrinterStatus_Paused:
                    return "The printer is paused.";

                case PreviewStringId.PrinterStatus_PendingDeletion:
                    return "Print task deletion is pending.";

                case PreviewStringId.PrinterStatus_PowerSave:
                    return "The power save mode is on.";

                case PreviewStringId.PrinterStatus_Printing:
                    return "Nyomtatás…";

                case PreviewStringId.PrinterStatus_Processing:
                    return "Feldolgozás…";

                case PreviewStringId.PrinterStatus_Ready:
                    return "A nyomtató üzemkész.";

                case PreviewStringId.PrinterStatus_ServerOffline:
                    return "A kiszolgáló offline.";

                case PreviewStringId.PrinterStatus_ServerUnknown:
                    return "A kiszolgáló ismeretlen.";

                case PreviewStringId.PrinterStatus_TonerLow:
                    return "A nyomtatópatron alacsony töltöttségű.";

                case PreviewStringId.PrinterStatus_UserIntervention:
                    return "A user intervention has occurred.";

                case PreviewStringId.PrinterStatus_Waiting:
                    return "Várakozás…";

                case PreviewStringId.PrinterStatus_WarmingUp:
                    return "A nyomtató előkészítés alatt.";

                // Each ribbon command has up to three strings: a caption on the button and a
                // tooltip with a title and a content text. For Close Preview all three return the
                // same phrase; elsewhere the content is a full sentence.
                case PreviewStringId.RibbonPreview_ClosePreview_Caption:
                    return "Nyomtatási nézet bezárása";

                case PreviewStringId.RibbonPreview_ClosePreview_STipContent:
                    return "Nyomtatási nézet bezárása";

                case PreviewStringId.RibbonPreview_ClosePreview_STipTitle:
                    return "Nyomtatási nézet bezárása";

                case PreviewStringId.RibbonPreview_Customize_Caption:
                    return "Beállítások";

                case PreviewStringId.RibbonPreview_Customize_STipContent:
                    return "Open the Print Options dialog, in which you can change printing options.";

                case PreviewStringId.RibbonPreview_Customize_STipTitle:
                    return "Beállítások";

                case PreviewStringId.RibbonPreview_DocumentMap_Caption:
                    return "Könyvjelzők";

                case PreviewStringId.RibbonPreview_DocumentMap_STipContent:
                    return "Open the Document Map, which allows you to navigate through a structural view of the document.";

                case PreviewStringId.RibbonPreview_DocumentMap_STipTitle:
                    return "Dokumentumtérkép";

                case PreviewStringId.RibbonPreview_EditPageHF_Caption:
                    return "Fejléc/Lábléc";

                case PreviewStringId.RibbonPreview_EditPageHF_STipContent:
                    return "Fejléc, lábléc szerkesztése";

                case PreviewStringId.RibbonPreview_EditPageHF_STipTitle:
                    return "Fejléc és lábléc";

                case PreviewStringId.RibbonPreview_ExportCsv_Caption:
                    return "CSV fájl";

                // CSV description shown under the caption in the export gallery. It names the
                // separator the description promises; the actual separator is chosen by the text
                // export options, not by this string.
                case PreviewStringId.RibbonPreview_ExportCsv_Description:
                    return "Pontosvesszővel tagolt szöveg";

                case PreviewStringId.RibbonPreview_ExportCsv_STipContent:
                    return "Dokumentum exportálása CSV formátumban";

                case PreviewStringId.RibbonPreview_ExportCsv_STipTitle:
                    return "Exportálás CSV-be";

                case PreviewStringId.RibbonPreview_ExportFile_Caption:
                    return "Exportálás";

                case PreviewStringId.RibbonPreview_ExportFile_STipContent:
                    return "Exportálás az elérhető egyik formátumban";

                case PreviewStringId.RibbonPreview_ExportFile_STipTitle:
                    return "Exportálás…";

                case PreviewStringId.RibbonPreview_ExportGraphic_Caption:
                    return "Képfájl";

                // The graphic export description lists the image formats as a comma-separated
                // line. It is display text only; adding or removing a name does not change which
                // formats can be produced.
                case PreviewStringId.RibbonPreview_ExportGraphic_Description:
                    return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";

                case PreviewStringId.RibbonPreview_ExportGraphic_STipContent:
                    return "Exportálás képként";

                case PreviewStringId.RibbonPreview_ExportGraphic_STipTitle:
                    return "Exportálás képként";

                case PreviewStringId.RibbonPreview_ExportHtm_Caption:
                    return "HTML fájl";

                case PreviewStringId.RibbonPreview_ExportHtm_Description:
                    return "Weboldal";

                case PreviewStringId.RibbonPreview_ExportHtm_STipContent:
                    return "Exportálás HTML-be";

                case PreviewStringId.RibbonPreview_ExportHtm_STipTitle:
                    return "Exportálás HTML-be";

                case PreviewStringId.RibbonPreview_ExportMht_Caption:
                    return "MHT fájl";

                case PreviewStringId.RibbonPreview_ExportMht_Description:
                    return "Egyfájlos weboldal";

                case PreviewStringId.RibbonPreview_ExportMht_STipContent:
                    return "Exportálás MHT-be";

                case PreviewStringId.RibbonPreview_ExportMht_STipTitle:
                    return "Exportálás MHT-be";

                // The PDF, RTF, XLS and XLSX descriptions keep the English or product names of the
                // formats, which the gallery shows beneath the caption.
                case PreviewStringId.RibbonPreview_ExportPdf_Caption:
                    return "PDF fájl";

                case PreviewStringId.RibbonPreview_ExportPdf_Description:
                    return "Adobe Portable Document Format";

                case PreviewStringId.RibbonPreview_ExportPdf_STipContent:
                    return "Exportálás PDF-be";

                case PreviewStringId.RibbonPreview_ExportPdf_STipTitle:
                    return "Exportálás PDF-be";

                case PreviewStringId.RibbonPreview_ExportRtf_Caption:
                    return "RTF fájl";

                case PreviewStringId.RibbonPreview_ExportRtf_Description:
                    return "Rich Text Format";

                case PreviewStringId.RibbonPreview_ExportRtf_STipContent:
                    return "Exportálás RTF-be";

                case PreviewStringId.RibbonPreview_ExportRtf_STipTitle:
                    return "Exportálás RTF-be";

                case PreviewStringId.RibbonPreview_ExportTxt_Caption:
                    return "Szöveges fájl";

                case PreviewStringId.RibbonPreview_ExportTxt_Description:
                    return "Nyers szöveg";

                case PreviewStringId.RibbonPreview_ExportTxt_STipContent:
                    return "Exportálás szöveges fájlba";

                case PreviewStringId.RibbonPreview_ExportTxt_STipTitle:
                    return "Exportálás szöveges fájlba";

                case PreviewStringId.RibbonPreview_ExportXls_Caption:
                    return "XLS fájl";

                case PreviewStringId.RibbonPreview_ExportXls_Description:
                    return "Microsoft Excel 2000-2003 munkafüzet";

                case PreviewStringId.RibbonPreview_ExportXls_STipContent:
                    return "Exportálás XLS-be";

                case PreviewStringId.RibbonPreview_ExportXls_STipTitle:
                    return "Exportálás XLS-be";

                case PreviewStringId.RibbonPreview_ExportXlsx_Caption:
                    return "XLSX fájl";

                case PreviewStringId.RibbonPreview_ExportXlsx_Description:
                    return "Microsoft Excel 2007 munkafüzet";

                case PreviewStringId.RibbonPreview_ExportXlsx_STipContent:
                    return "Exportálás XLSX-be";

                case PreviewStringId.RibbonPreview_ExportXlsx_STipTitle:
                    return "Exportálás XLSX-be";

                case PreviewStringId.RibbonPreview_ExportXps_Caption:
                    return "XPS fájl";

                case PreviewStringId.RibbonPreview_ExportXps_Description:
                    return "XPS";

                case PreviewStringId.RibbonPreview_FillBackground_Caption:
                    return "Oldalszín";

                case PreviewStringId.RibbonPreview_FillBackground_STipContent:
                    return "Válasszon egy háttérszínt.";

                case PreviewStringId.RibbonPreview_FillBackground_STipTitle:
                    return "Háttérszín";

                case PreviewStringId.RibbonPreview_Find_Caption:
                    return "Keresés";

                case PreviewStringId.RibbonPreview_Find_STipContent:
                    return "Megjeleníti a keresés ablakot.";

                case PreviewStringId.RibbonPreview_Find_STipTitle:
                    return "Keresés";

                // Four placeholders in fixed order: top, bottom, left, right. "\t\t" pairs align
                // the columns and "\r\n" starts the second line. With 1, 1, 0.75 and 0.75 the
                // result is "Top:\t\t1\t\tBottom:\t\t1" on one line and "Left:\t\t
                // 0.75\t\tRight:\t\t 0.75" on the next. The extra space before {2} and {3} is kept
                // because it is part of the output.
                case PreviewStringId.RibbonPreview_GalleryItem_PageMargins_Description:
                    return "Top:\t\t{0}\t\tBottom:\t\t{1}\r\nLeft:\t\t {2}\t\tRight:\t\t {3}";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate_Caption:
                    return "Közepes";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsModerate_Description:
                    return "Közepes";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow_Caption:
                    return "Keskeny";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNarrow_Description:
                    return "Keskeny";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal_Caption:
                    return "Normál";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsNormal_Description:
                    return "Normál";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide_Caption:
                    return "Széles";

                case PreviewStringId.RibbonPreview_GalleryItem_PageMarginsWide_Description:
                    return "Széles";

                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape_Caption:
                    return "Fekvő";

                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationLandscape_Description:
                    return "Fekvő";

                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait_Caption:
                    return "Álló";

                case PreviewStringId.RibbonPreview_GalleryItem_PageOrientationPortrait_Description:
                    return "Álló";

                // Joins two paper-size values with " x ", so 210 and 297 give "210 x 297". Units,
                // if any, are part of the arguments.
                case PreviewStringId.RibbonPreview_GalleryItem_PaperSize_Description:
                    return "{0} x {1}";

                case PreviewStringId.RibbonPreview_HandTool_Caption:
                    return "Kéz eszköz";

                case PreviewStringId.RibbonPreview_HandTool_STipContent:
                    return "Invoke the Hand tool to manually scroll through pages.";

                case PreviewStringId.RibbonPreview_HandTool_STipTitle:
                    return "Kéz eszköz";

                case PreviewStringId.RibbonPreview_Magnifier_Caption:
                    return "Nagyító";

                case PreviewStringId.RibbonPreview_Magnifier_STipContent:
                    return "Invoke the Magnifier tool.\r\n\r\nClicking once on a document zooms it so that a single page becomes entirely visible, while clicking another time zooms it to 100% of the normal size.";

                case PreviewStringId.RibbonPreview_Magnifier_STipTitle:
                    return "Nagyító";

                case PreviewStringId.RibbonPreview_MultiplePages_Caption:
                    return "Több oldal";

                case PreviewStringId.RibbonPreview_MultiplePages_STipContent:
                    return "Choose the page layout to arrange the document pages in preview.";

                case PreviewStringId.RibbonPreview_MultiplePages_STipTitle:
                    return "Több oldal megjelenítése";

                // Text such as "(Ctrl+O)" in tooltip titles is display text only. The key binding
                // lives elsewhere, so editing or removing it here changes neither the shortcut nor
                // its behaviour. The same holds for Ctrl+P, Ctrl+S, Ctrl+Home, Ctrl+End, PageDown
                // and PageUp below.
                case PreviewStringId.RibbonPreview_Open_Caption:
                    return "Megnyitás";

                case PreviewStringId.RibbonPreview_Open_STipContent:
                    return "Megnyitás";

                case PreviewStringId.RibbonPreview_Open_STipTitle:
                    return "Megnyitás (Ctrl+O)";

                case PreviewStringId.RibbonPreview_PageGroup_Background:
                    return "Oldal háttere";

                case PreviewStringId.RibbonPreview_PageGroup_Close:
                    return "Bezárás";

                case PreviewStringId.RibbonPreview_PageGroup_Document:
                    return "Dokumentum";

                case PreviewStringId.RibbonPreview_PageGroup_Export:
                    return "Exportálás";

                case PreviewStringId.RibbonPreview_PageGroup_Navigation:
                    return "Navigáció";

                case PreviewStringId.RibbonPreview_PageGroup_PageSetup:
                    return "Oldalbeállítás";

                case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipContent:
                    return "Megjeleníti az oldalbeállítás ablakot.";

                case PreviewStringId.RibbonPreview_PageGroup_PageSetup_STipTitle:
                    return "Oldalbeállítás";

                case PreviewStringId.RibbonPreview_PageGroup_Print:
                    return "Nyomtatás";

                case PreviewStringId.RibbonPreview_PageGroup_Zoom:
                    return "Nagyítás";

                case PreviewStringId.RibbonPreview_PageMargins_Caption:
                    return "Margók";

                case PreviewStringId.RibbonPreview_PageMargins_STipContent:
                    return "Select the margin sizes for the entire document.\r\n\r\nTo apply specific margin sizes to the document, click Custom Margins.";

                case PreviewStringId.RibbonPreview_PageMargins_STipTitle:
                    return "Margók";

                case PreviewStringId.RibbonPreview_PageOrientation_Caption:
                    return "Tájolás";

                case PreviewStringId.RibbonPreview_PageOrientation_STipContent:
                    return "Switch the pages between portrait and landscape layouts.";

                case PreviewStringId.RibbonPreview_PageOrientation_STipTitle:
                    return "Tájolás";

                // The page setup button caption names custom margins rather than page setup, so it
                // reads as the last entry under the margin gallery.
                case PreviewStringId.RibbonPreview_PageSetup_Caption:
                    return "Egyéni margók…";

                case PreviewStringId.RibbonPreview_PageSetup_STipContent:
                    return "Megjeleníti az oldalbeállítás ablakot.";

                case PreviewStringId.RibbonPreview_PageSetup_STipTitle:
                    return "Oldalbeállítás";

                case PreviewStringId.RibbonPreview_PageText:
                    return "Nyomtatási előnézet";

                case PreviewStringId.RibbonPreview_PaperSize_Caption:
                    return "Papírméret";

                case PreviewStringId.RibbonPreview_PaperSize_STipContent:
                    return "Choose the paper size of the document.";

                case PreviewStringId.RibbonPreview_PaperSize_STipTitle:
                    return "Oldalméret";

                case PreviewStringId.RibbonPreview_Parameters_Caption:
                    return "Paraméterek";

                case PreviewStringId.RibbonPreview_Parameters_STipContent:
                    return "Open the Parameters pane, which allows you to enter values for report parameters.";

                case PreviewStringId.RibbonPreview_Parameters_STipTitle:
                    return "Paraméterek";

                case PreviewStringId.RibbonPreview_Pointer_Caption:
                    return "Egér";

                case PreviewStringId.RibbonPreview_Pointer_STipContent:
                    return "Megjeleníti az egérmutatót.";

                case PreviewStringId.RibbonPreview_Pointer_STipTitle:
                    return "Egérmutató";

                case PreviewStringId.RibbonPreview_Print_Caption:
                    return "Nyomtatás";

                case PreviewStringId.RibbonPreview_Print_STipContent:
                    return "Select a printer, number of copies and other printing options before printing.";

                case PreviewStringId.RibbonPreview_Print_STipTitle:
                    return "Nyomtatás (Ctrl+P)";

                case PreviewStringId.RibbonPreview_PrintDirect_Caption:
                    return "Gyorsnyomtatás";

                case PreviewStringId.RibbonPreview_PrintDirect_STipContent:
                    return "Send the document directly to the default printer without making changes.";

                case PreviewStringId.RibbonPreview_PrintDirect_STipTitle:
                    return "Gyorsnyomtatás";

                // Save command strings. The tooltip title adds its keyboard shortcut in
                // parentheses, following the same pattern as Open and Print.
                case PreviewStringId.RibbonPreview_Save_Caption:
                    return "Mentés";

                case PreviewStringId.RibbonPreview_Save_STipContent:
                    return "Menti a dokumentumot";

                case PreviewStringId.RibbonPreview_Save_STipTitle:
                    return "Mentés (Ctrl+S)";

                case PreviewStringId.RibbonPreview_Scale_Caption:
                    return "Méretezés";

                case PreviewStringId.RibbonPreview_Scale_STipContent:
                    return "Stretch or shrink the printed output to a percentage of its actual size.";

                case PreviewStringId.RibbonPreview_Scale_STipTitle:
                    return "Méretezés";

                case PreviewStringId.RibbonPreview_SendCsv_Caption:
                    return "CSV fájl";

                case PreviewStringId.RibbonPreview_SendCsv_Description:
                    return "Pontosvesszővel tagolt szöveg";

                case PreviewStringId.RibbonPreview_SendCsv_STipContent:
                    return "Exportálás CSV-be és email küldés csatolmányként.";

                case PreviewStringId.RibbonPreview_SendCsv_STipTitle:
                    return "Email küldés CSV-ként";

                case PreviewStringId.RibbonPreview_SendFile_Caption:
                    return "Email küldés mint";

                case PreviewStringId.RibbonPreview_SendFile_STipContent:
                    return "Dokumentum exportálása az elérhető formátumok egyikébe, majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendFile_STipTitle:
                    return "Email küldés mint…";

                case PreviewStringId.RibbonPreview_SendGraphic_Caption:
                    return "Képfájl";

                case PreviewStringId.RibbonPreview_SendGraphic_Description:
                    return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";

                case PreviewStringId.RibbonPreview_SendGraphic_STipContent:
                    return "Dokumentum exportálása képként, majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendGraphic_STipTitle:
                    return "Email küldés képként";

                case PreviewStringId.RibbonPreview_SendMht_Caption:
                    return "MHT fájl";

                case PreviewStringId.RibbonPreview_SendMht_Description:
                    return "Egyfájlos weboldal";

                case PreviewStringId.RibbonPreview_SendMht_STipContent:
                    return "Dokumentum exportálása MHT-ként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendMht_STipTitle:
                    return "Email küldés MHT-ként";

                case PreviewStringId.RibbonPreview_SendPdf_Caption:
                    return "PDF fájl";

                case PreviewStringId.RibbonPreview_SendPdf_Description:
                    return "Adobe Portable Document Format";

                case PreviewStringId.RibbonPreview_SendPdf_STipContent:
                    return "Dokumentum exportálása PDF-ként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendPdf_STipTitle:
                    return "Email küldés PDF-ként";

                case PreviewStringId.RibbonPreview_SendRtf_Caption:
                    return "RTF fájl";

                case PreviewStringId.RibbonPreview_SendRtf_Description:
                    return "Rich Text Format";

                case PreviewStringId.RibbonPreview_SendRtf_STipContent:
                    return "Dokumentum exportálása RTF-ként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendRtf_STipTitle:
                    return "Email küldés RTF-ként";

                case PreviewStringId.RibbonPreview_SendTxt_Caption:
                    return "Szöveges fájl";

                case PreviewStringId.RibbonPreview_SendTxt_Description:
                    return "Nyers szöveg";

                case PreviewStringId.RibbonPreview_SendTxt_STipContent:
                    return "Dokumentum exportálása szövegként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendTxt_STipTitle:
                    return "Email küldés szövegfájlként";

                case PreviewStringId.RibbonPreview_SendXls_Caption:
                    return "XLS fájl";

                case PreviewStringId.RibbonPreview_SendXls_Description:
                    return "Microsoft Excel 2000-2003 munkafüzet";

                case PreviewStringId.RibbonPreview_SendXls_STipContent:
                    return "Dokumentum exportálása XLS-ként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendXls_STipTitle:
                    return "Email küldés XLS-ként";

                case PreviewStringId.RibbonPreview_SendXlsx_Caption:
                    return "XLSX fájl";

                case PreviewStringId.RibbonPreview_SendXlsx_Description:
                    return "Microsoft Excel 2007 munkafüzet";

                case PreviewStringId.RibbonPreview_SendXlsx_STipContent:
                    return "Dokumentum exportálása XSLX-ként majd emailbe csatolás.";

                case PreviewStringId.RibbonPreview_SendXlsx_STipTitle:
                    return "Email küldés XLSX-ként";

                case PreviewStringId.RibbonPreview_SendXps_Caption:
                    return "XPS fájl";

                case PreviewStringId.RibbonPreview_SendXps_Description:
                    return "XPS";

                // Page navigation commands. Each tooltip title lists the key that does the same
                // move, and each tooltip content is a full sentence naming the target page.
                case PreviewStringId.RibbonPreview_ShowFirstPage_Caption:
                    return "Első oldal";

                case PreviewStringId.RibbonPreview_ShowFirstPage_STipContent:
                    return "A dokumentum első oldalára ugrik.";

                case PreviewStringId.RibbonPreview_ShowFirstPage_STipTitle:
                    return "Első oldal (Ctrl+Home)";

                case PreviewStringId.RibbonPreview_ShowLastPage_Caption:
                    return "Utolsó oldal";

                case PreviewStringId.RibbonPreview_ShowLastPage_STipContent:
                    return "A dokumentum utolsó oldalára ugrik.";

                case PreviewStringId.RibbonPreview_ShowLastPage_STipTitle:
                    return "Utolsó oldal (Ctrl+End)";

                case PreviewStringId.RibbonPreview_ShowNextPage_Caption:
                    return "Következő oldal";

                case PreviewStringId.RibbonPreview_ShowNextPage_STipContent:
                    return "A dokumentum következő oldalára ugrik.";

                case PreviewStringId.RibbonPreview_ShowNextPage_STipTitle:
                    return "Következő oldal (PageDown)";

                case PreviewStringId.RibbonPreview_ShowPrevPage_Caption:
                    return "Előző oldal";

                case PreviewStringId.RibbonPreview_ShowPrevPage_STipContent:
                    return "A dokumentum előző oldalára ugrik.";

                case PreviewStringId.RibbonPreview_ShowPrevPage_STipTitle:
                    return "Előző oldal (PageUp)";

                case PreviewStringId.RibbonPreview_Thumbnails_Caption:
                    return "Miniatűrök";

                case PreviewStringId.RibbonPreview_Thumbnails_STipContent:
                    return "Megnyitja a miniatűrök nézetet.";

                case PreviewStringId.RibbonPreview_Thumbnails_STipTitle:
                    return "Miniatűrök";

                case PreviewStringId.RibbonPreview_Watermark_Caption:
                    return "Vízjel";

                case PreviewStringId.RibbonPreview_Watermark_STipContent:
                    return "Insert ghosted text or image behind the content of a page.\r\n\r\nThis is often used to indicate that a document is to be treated specially.";

                case PreviewStringId.RibbonPreview_Watermark_STipTitle:
                    return "Vízjel";

                case PreviewStringId.RibbonPreview_Zoom_Caption:
                    return "Nagyítás";

                case PreviewStringId.RibbonPreview_Zoom_STipContent:
                    return "A dokumentum előnézeti képét nagyítja.";

                case PreviewStringId.RibbonPreview_Zoom_STipTitle:
                    return "Nagyítás";

                case PreviewStringId.RibbonPreview_ZoomExact_Caption:
                    return "Kitöltés";

                case PreviewStringId.RibbonPreview_ZoomIn_Caption:
                    return "Nagyítás";

                case PreviewStringId.RibbonPreview_ZoomIn_STipContent:
                    return "A dokumentumot nagyobb méretben jeleníti meg.";

                case PreviewStringId.RibbonPreview_ZoomIn_STipTitle:
                    return "Nagyítás";

                case PreviewStringId.RibbonPreview_ZoomOut_Caption:
                    return "Kicsinyítés";

                case PreviewStringId.RibbonPreview_ZoomOut_STipContent:
                    return "A dokumentumot kisebb méretben jeleníti meg.";

                case PreviewStringId.RibbonPreview_ZoomOut_STipTitle:
                    return "Kicsinyítés";

                // Format names used by the save dialog, one per export format, plus native format
                // and a title. They carry no patterns or pipes; the matching extensions are
                // supplied outside this class.
                case PreviewStringId.SaveDlg_FilterBmp:
                    return "BMP Bitmap Format";

                case PreviewStringId.SaveDlg_FilterCsv:
                    return "CSV Document";

                case PreviewStringId.SaveDlg_FilterEmf:
                    return "EMF Enhanced Windows Metafile";

                case PreviewStringId.SaveDlg_FilterGif:
                    return "GIF Graphics Interchange Format";

                case PreviewStringId.SaveDlg_FilterHtm:
                    return "HTML Document";

                case PreviewStringId.SaveDlg_FilterJpeg:
                    return "JPEG File Interchange Format";

                case PreviewStringId.SaveDlg_FilterMht:
                    return "MHT Document";

                case PreviewStringId.SaveDlg_FilterNativeFormat:
                    return "Native Format";

                case PreviewStringId.SaveDlg_FilterPdf:
                    return "PDF Document";

                case PreviewStringId.SaveDlg_FilterPng:
                    return "PNG Portable Network Graphics Format";

                case PreviewStringId.SaveDlg_FilterRtf:
                    return "Rich Text Document";

                case PreviewStringId.SaveDlg_FilterTiff:
                    return "TIFF Tag Image File Format";

                case PreviewStringId.SaveDlg_FilterTxt:
                    return "Text Document";

                case PreviewStringId.SaveDlg_FilterWmf:
                    return "WMF Windows Metafile";

                case PreviewStringId.SaveDlg_FilterXls:
                    return "XLS Document";

                case PreviewStringId.SaveDlg_FilterXlsx:
                    return "XLSX Document";

                case PreviewStringId.SaveDlg_FilterXps:
                    return "XPS Document";

                case PreviewStringId.SaveDlg_Title:
                    return "Mentés másként";

                // SB_PageInfo and SB_PageOfPages both take the current page and the page count as
                // {0} and {1}. For page 3 of 10, SB_PageOfPages gives "3 oldal a 10-ból", with the
                // suffix attached straight after the second number.
                case PreviewStringId.SB_PageInfo:
                    return "{0} of {1}";

                case PreviewStringId.SB_PageNone:
                    return "Üres";

                case PreviewStringId.SB_PageOfPages:
                    return "{0} oldal a {1}-ból";

                case PreviewStringId.SB_TTip_PageOfPages:
                    return "Page number in document. Click to open the Go To Page dialog.";

                case PreviewStringId.SB_TTip_Stop:
                    return "Megállítás";

                case PreviewStringId.SB_ZoomFactor:
                    return "Nagyítás mértéke:";

                // Labels in the print scaling popup: adjust to a percentage, fit to pages wide,
                // and the text after the percentage box. NormalSize begins with "%" because it
                // follows the number the user types.
                case PreviewStringId.ScalePopup_AdjustTo:
                    return "Méretezés:";

                case PreviewStringId.ScalePopup_FitTo:
                    return "Kitöltés";

                case PreviewStringId.ScalePopup_NormalSize:
                    return "% normal size";

                case PreviewStringId.ScalePopup_PagesWide:
                    return "oldal széles";

                case PreviewStringId.ScrollingInfo_Page:
                    return "Oldal";

                // Tooltips for the classic toolbar. Most repeat the ribbon captions for the same
                // command, so a change of wording usually needs to be made in both the TB_TTip and
                // the RibbonPreview cases.
                case PreviewStringId.TB_TTip_Backgr:
                    return "Háttér";

                case PreviewStringId.TB_TTip_Close:
                    return "Előnézet bezárása";

                case PreviewStringId.TB_TTip_Customize:
                    return "Beállítás";

                case PreviewStringId.TB_TTip_EditPageHF:
                    return "Fejléc és lábléc";

                case PreviewStringId.TB_TTip_Export:
                    return "Dokumentum exportálása…";

                case PreviewStringId.TB_TTip_FirstPage:
                    return "Első oldal";

                case PreviewStringId.TB_TTip_HandTool:
                    return "Kéz eszköz";

                case PreviewStringId.TB_TTip_LastPage:
                    return "Utolsó oldal";

                case PreviewStringId.TB_TTip_Magnifier:
                    return "Nagyító";

                case PreviewStringId.TB_TTip_Map:
                    return "Dokumentumtérkép";

                case PreviewStringId.TB_TTip_MultiplePages:
                    return "Több oldal";

                case PreviewStringId.TB_TTip_NextPage:
                    return "Következő oldal";

                case PreviewStringId.TB_TTip_Open:
                    return "Megnyitás";

                case PreviewStringId.TB_TTip_PageSetup:
                    return "Oldalbeállítás";

                case PreviewStringId.TB_TTip_Parameters:
                    return "Paraméterek";

                case PreviewStringId.TB_TTip_PreviousPage:
                    return "Előző oldal";

                case PreviewStringId.TB_TTip_Print:
                    return "Nyomtatás";

                case PreviewStringId.TB_TTip_PrintDirect:
                    return "Gyorsnyomtatás";

                case PreviewStringId.TB_TTip_Save:
                    return "Mentés";

                case PreviewStringId.TB_TTip_Scale:
                    return "Méretezés";

                case PreviewStringId.TB_TTip_Search:
                    return "Keresés";

                case PreviewStringId.TB_TTip_Send:
                    return "Küldés emailben";

                case PreviewStringId.TB_TTip_Thumbnails:
                    return "Miniatűrök";

                case PreviewStringId.TB_TTip_Watermark:
                    return "Vízjel";

                case PreviewStringId.TB_TTip_Zoom:
                    return "Nagyítás";

                case PreviewStringId.TB_TTip_ZoomIn:
                    return "Nagyítás";

                case PreviewStringId.TB_TTip_ZoomOut:
                    return "Kicsinyítés";

                case PreviewStringId.WaitForm_Caption:
                    return "Kérjük várjon";

                // Watermark type names are shown in parentheses, following the same convention as
                // the none entries, so they read as a category rather than as watermark text.
                case PreviewStringId.WatermarkTypeImage:
                    return "(Kép)";

                case PreviewStringId.WatermarkTypeText:
                    return "(Szöveg)";

                case PreviewStringId.WMForm_Direction_BackwardDiagonal:
                    return "Fordítottan átlós";

                case PreviewStringId.WMForm_Direction_ForwardDiagonal:
                    return "Átlós";

                case PreviewStringId.WMForm_Direction_Horizontal:
                    return "Vízszintes";

                case PreviewStringId.WMForm_Direction_Vertical:
                    return "Függőleges";

                case PreviewStringId.WMForm_HorzAlign_Center:
                    return "Középre";

                case PreviewStringId.WMForm_HorzAlign_Left:
                    return "Balra";

                case PreviewStringId.WMForm_HorzAlign_Right:
                    return "Jobbra";

                // Image watermark sizing modes: clip, stretch and zoom. The zoom word is the same
                // one used for the preview's zoom commands, but it comes from a separate id.
                case PreviewStringId.WMForm_ImageClip:
                    return "Levágás";

                case PreviewStringId.WMForm_ImageStretch:
                    return "Nyújtás";

                case PreviewStringId.WMForm_ImageZoom:
                    return "Nagyítás";

                case PreviewStringId.WMForm_PictureDlg_Title:
                    return "Kép választása";

                case PreviewStringId.WMForm_VertAlign_Bottom:
                    return "Lent";

                case PreviewStringId.WMForm_VertAlign_Middle:
                    return "Középen";

                case PreviewStringId.WMForm_VertAlign_Top:
                    return "Fent";

                // Preset watermark texts offered in the watermark form and drawn across the page,
                // written in capitals. The ASAP and EVALUATION presets are returned as written.
                case PreviewStringId.WMForm_Watermark_Asap:
                    return "ASAP";

                case PreviewStringId.WMForm_Watermark_Confidential:
                    return "BIZALMAS";

                case PreviewStringId.WMForm_Watermark_Copy:
                    return "MÁSOLAT";

                case PreviewStringId.WMForm_Watermark_DoNotCopy:
                    return "NE MÁSOLD";

                case PreviewStringId.WMForm_Watermark_Draft:
                    return "PISZKOZAT";

                case PreviewStringId.WMForm_Watermark_Evaluation:
                    return "EVALUATION";

                case PreviewStringId.WMForm_Watermark_Original:
                    return "EREDETI";

                case PreviewStringId.WMForm_Watermark_Personal:
                    return "SZEMÉLYES";

                case PreviewStringId.WMForm_Watermark_Sample:
                    return "MINTA";

                case PreviewStringId.WMForm_Watermark_TopSecret:
                    return "SZIGORÚAN BIZALMAS";

                case PreviewStringId.WMForm_Watermark_Urgent:
                    return "SÜRGŐS";
            }
            // Every id without a case above reaches this line and gets the base class's text.
            // Deleting a case therefore falls back to the base text for that id instead of
            // failing. The base call's result is returned unchanged.
            return base.GetLocalizedString(id);
        }
    }
}
