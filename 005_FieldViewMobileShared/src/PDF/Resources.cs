/*
 * Supplies the shared layout numbers, colours, brushes, pens, fonts and grid cell styles that the
 * PDF rendering code reads. The values build on one another: colours feed the brushes, brushes and
 * fonts feed the cell styles and pens, and a layout constant sets the rule pen's thickness. Each
 * member is a static get-only property created once and handed to every caller as the same
 * instance. Changing a returned object, such as a cell style's font, therefore changes it for
 * every later use.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;

namespace FieldViewMobile.Shared.PDF {
    internal static class LayoutConstants
    {
        internal const int LeftRightMargins = 40;
        internal const int TopBottomMargins = 20;
        internal const float HeaderHeight = 50;
        internal const float FooterHeight = 56;
        internal const float HorizontalRuleWidth = 2;
        internal const float MaxImageHeight = 250;
        internal const int VerticalTextSpaceForImageCell = 15;
        internal const int StandardSpacing = 20;
        internal const int DefaultRowHeight = 25;

        /// <summary>
        /// Syncfusion's PdfPaddings takes left, right, top and bottom, so cells get 8 points of
        /// side padding and 5 above and below.
        /// </summary>
        internal static PdfPaddings DefaultCellPadding { get; } = new PdfPaddings(8, 8, 5, 5);

        /// <summary>
        /// Color here resolves to the local palette class below, not to Syncfusion.Drawing.Color.
        /// </summary>
        public static PdfBrush TableRowCountBackgroundBrush { get; } = new PdfSolidBrush(Color.BritetecGrayLight);
    }
    internal class Style
    {
        /// <summary>
        /// One shared instance: every grid that assigns this style reuses this object, so editing
        /// its properties affects all of them.
        /// </summary>
        internal static PdfGridCellStyle PdfGridStaticCellStyle { get; } = new PdfGridCellStyle
        {
            BackgroundBrush = SolidBrush.GrayCellBackgroundBrush,
            Font = Fonts.BoldBodyFont
        };

        internal static PdfGridCellStyle GroupHeaderStyle { get; } = new PdfGridCellStyle()
        {
            BackgroundBrush = SolidBrush.GroupHeaderBackgroundBrush,
            TextBrush = SolidBrush.TitleTextBrush,
            Font = Fonts.GroupHeaderFont
        };
    }

    internal class Pen
    {
        /// <summary>
        /// Both border pens share this hairline width, so they draw borders of equal thickness and
        /// differ only in whether they show.
        /// </summary>
        private const float CellBorderWidth = 0.4f;

        internal static PdfPen GrayCellBorderPen { get; } = new PdfPen(SolidBrush.GrayCellBorderBrush, CellBorderWidth);
        internal static PdfPen TransparentCellBorderPen { get; } = new PdfPen(SolidBrush.TransparentCellBorderBrush, CellBorderWidth);
        /// <summary>
        /// Its thickness comes from LayoutConstants.HorizontalRuleWidth, so changing that constant
        /// also changes this pen.
        /// </summary>
        internal static PdfPen MetaDataHrPen { get; } = new PdfPen(SolidBrush.HorizontalRuleBrush, LayoutConstants.HorizontalRuleWidth);
    }
    /// <summary>
    /// RGB channels run from 0 to 255. Because this class is named Color, it hides
    /// Syncfusion.Drawing.Color inside this namespace.
    /// </summary>
    internal class Color
    {
        internal static PdfColor BritetecAsphalt { get; } = new PdfColor(46, 49, 51);
        internal static PdfColor BritetecAsphaltDark { get; } = new PdfColor(23, 26, 28);
        internal static PdfColor BritetecBlue { get; } = new PdfColor(86, 155, 190);
        internal static PdfColor BritetecGrayLight { get; } = new PdfColor(185, 185, 186);
        internal static PdfColor BritetecAluminum { get; } = new PdfColor(237, 241, 244);
    }

    internal class SolidBrush
    {
        internal static PdfSolidBrush BodyTextBrush { get; } = new PdfSolidBrush(Color.BritetecAsphaltDark);
        /// <summary>
        /// The full name is needed here because the local Color class would otherwise be picked,
        /// and it has no White member.
        /// </summary>
        internal static PdfSolidBrush TitleTextBrush { get; } = new PdfSolidBrush(Syncfusion.Drawing.Color.White);
        internal static PdfSolidBrush GroupHeaderBackgroundBrush { get; } = new PdfSolidBrush(Color.BritetecAsphalt);
        internal static PdfSolidBrush AttachmentHeaderBackgroundBrush { get; } = new PdfSolidBrush(Color.BritetecGrayLight);
        internal static PdfSolidBrush HorizontalRuleBrush { get; } = new PdfSolidBrush(Color.BritetecBlue);
        internal static PdfSolidBrush GrayCellBorderBrush { get; } = new PdfSolidBrush(Color.BritetecGrayLight);
        internal static PdfSolidBrush GrayCellBackgroundBrush { get; } = new PdfSolidBrush(Color.BritetecAluminum);
        /// <summary>
        /// Fully transparent, so TransparentCellBorderPen draws borders that take up their width
        /// but cannot be seen.
        /// </summary>
        internal static PdfSolidBrush TransparentCellBorderBrush { get; } = new PdfSolidBrush(Syncfusion.Drawing.Color.Transparent);
    }

    internal class Fonts
    {
        private const int HeaderFontSize = 16;
        private const int FooterFontSize = 8;
        private const int TitleFontSize = 12;
        private const int BodyFontSize = 8;

        /// <summary>
        /// Static initializers run in declaration order, so this property must stay above the fonts
        /// that read it, or they would see its default value.
        /// </summary>
        private static PdfFontFamily PdfFontFamily { get; } = PdfFontFamily.Helvetica;
        internal static PdfStandardFont HeaderFont { get; } = new PdfStandardFont(PdfFontFamily, HeaderFontSize);
        internal static PdfStandardFont FooterFont { get; } = new PdfStandardFont(PdfFontFamily, FooterFontSize);
        internal static PdfStandardFont GroupHeaderFont { get; } = new PdfStandardFont(PdfFontFamily, TitleFontSize, PdfFontStyle.Bold);
        internal static PdfStandardFont BodyFont { get; } = new PdfStandardFont(PdfFontFamily, BodyFontSize);
        internal static PdfStandardFont BoldBodyFont { get; } = new PdfStandardFont(PdfFontFamily, BodyFontSize, PdfFontStyle.Bold);
    }
}
