/*
 * Draws the printed draft survey for FormMain through two PrintPage handlers. OnPrintTReport lays
 * out a single page with a voyage header, a table with Initial Survey and Final Survey columns, a
 * remarks box and a signature line. OnPrintReport is called twice per print job and uses the
 * bFirstPagePrinted field to choose what to draw: a general information page on the first call and
 * the survey table on the second. Both handlers set the same page unit and scale, measure a label
 * column width and a line height, shift the margins by the printer's unprintable border, and then
 * step a running top coordinate down the page one row at a time. Every value drawn is a string
 * member of the form, read at the moment the page is drawn.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.OleDb;

namespace DraftSurvey
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The three members get the implicit values 0, 1 and 2 in declaration order, so any code
        /// that stores or compares them as numbers depends on this order.
        /// </summary>
        public enum SaveType
        {
            Save,
            SaveAs,
            SaveCopyAs
        }

        /// <summary>
        /// Draws the whole one-page report in a single call and never sets HasMorePages, which
        /// stays false, so the print job ends after this page. Row positions are fixed offsets from
        /// the top, and top is never compared with the page bottom, so adding rows or enlarging the
        /// fonts pushes the last rows, the remarks box or the signature line past the printable
        /// area.
        /// </summary>
        private void OnPrintTReport(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Display units, hundredths of an inch on a printer like the margins and page bounds,
            // are set before anything is measured, so the later MeasureString, GetHeight and
            // VisibleClipBounds results are all in this same coordinate space.
            g.PageUnit = GraphicsUnit.Display;
            g.PageScale = 1;
            Brush b = new SolidBrush(this.ForeColor);

            // Font sizes are given in points, so their size on paper stays fixed; only the
            // measured values f and h follow the page unit and scale.
            Font PrintTitleFont = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
            Font PrintTextFont = new Font("Times New Roman", 10, FontStyle.Regular, GraphicsUnit.Point);
            Font PrintTextBFont = new Font("Times New Roman", 12, FontStyle.Bold, GraphicsUnit.Point);
            Font PrintHeadFont = new Font("Times New Roman", 10, FontStyle.Bold, GraphicsUnit.Point);

            // f is the width of the longest label plus eight trailing spaces. Every value column
            // is placed at f plus a multiple of x, so this string sets how far the values sit from
            // the labels; a longer label added later needs a longer string here.
            SizeF sizef = g.MeasureString("Displacement Less Deduction        ", PrintTextFont);
            float f = sizef.Width;
            // h is the text font's line height in the current units; every row step, gap and box
            // height below is a multiple of it.
            float h = PrintTextFont.GetHeight(g);

            RectangleF marginBounds;
            // A negative X on the visible clip is treated as a sign that no shift is needed, and
            // the margins are used unchanged. Otherwise the margins are moved left and up by half
            // of the amount by which the visible clip is smaller than the page, on the assumption
            // that the border is equal on both sides. Example: MarginBounds.Left 100,
            // PageBounds.Width 850 and VisibleClipBounds.Width 810 give a left edge of 100 − (850
            // − 810) / 2 = 80.
            if (g.VisibleClipBounds.X < 0)
            {
                marginBounds = e.MarginBounds;
            }
            else
            {
                marginBounds = new RectangleF(
                     e.MarginBounds.Left - ((e.PageBounds.Width - g.VisibleClipBounds.Width) / 2),
                     e.MarginBounds.Top - ((e.PageBounds.Height - g.VisibleClipBounds.Height) / 2),
                     e.MarginBounds.Width,
                     e.MarginBounds.Height);
            }
            // Inflating by (0, 2h) grows the rectangle by 2h at both top and bottom and leaves X
            // and the width unchanged. The result is that printing starts two lines above the top
            // margin: with marginBounds.Y 100 and h 20, top starts at 60.
            RectangleF printArea = RectangleF.Inflate(marginBounds, 0, 2 * h);
            // x is the left edge of the page, and it also sets the column spacing. Labels go at x,
            // the title at f + x, initial values at f + 2x and final values at f + 4x. With x 80
            // and f 300, these land at 80, 380, 460 and 620, so a wider left margin also spreads
            // the columns further apart.
            float x = printArea.X;
            float top = printArea.Y;

            // The title shares the f + x indent with the signature label at the bottom; the 3h
            // step after it leaves two blank lines before the header rows.
            g.DrawString("Draft Survey  ", PrintTitleFont, b, f + x, top);
            top += 3 * h;

            // The header rows put their values at f + 2x, which lines them up with the Initial
            // Survey column below. The rows are h apart, and the 2h step after Cargo leaves a
            // blank line before the table.
            g.DrawString("VesselName", PrintTextFont, b, x, top);
            g.DrawString(VesselName, PrintTextFont, b, f + 2 * x, top);
            top += h;

            g.DrawString("Voyage No.", PrintTextFont, b, x, top);
            g.DrawString(VoyageNumber, PrintTextFont, b, f + 2 * x, top);
            top += h;

            g.DrawString("PortOfLoading", PrintTextFont, b, x, top);
            g.DrawString(PortOfLoading, PrintTextFont, b, f + 2 * x, top);
            top += h;

            g.DrawString("PortOfDischarge", PrintTextFont, b, x, top);
            g.DrawString(PortOfDischarge, PrintTextFont, b, f + 2 * x, top);
            top += h;

            g.DrawString("Cargo", PrintTextFont, b, x, top);
            g.DrawString(Cargo, PrintTextFont, b, f + 2 * x, top);
            top += 2 * h;

            // The column heads are placed at exactly the offsets used by every table row, so
            // moving one column means changing every f + 2x or f + 4x below in step.
            g.DrawString("Initial Survey", PrintHeadFont, b, f + 2 * x, top);
            g.DrawString("Final Survey", PrintHeadFont, b, f + 4 * x, top);
            top += h;

            // The rule runs from x to e.MarginBounds.Right at the current top. top is not advanced
            // after it, so the Date/Time row starts on the same y and the rule lies along the top
            // edge of that row.
            g.DrawLine(Pens.Black, x, top, e.MarginBounds.Right, top);

            g.DrawString("Date/Time", PrintTextFont, b, x, top);
            g.DrawString(Date, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DateFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            // The 2h step after Water Density separates the date and density rows from the draft
            // groups.
            g.DrawString("Water Density", PrintTextFont, b, x, top);
            g.DrawString(Density, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DensityFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // Each draft position (forward, aft, midship) has five rows in the same order: port,
            // starboard, mean, correction and corrected mean. Each group ends with a 2h step,
            // which puts one blank line between groups.
            g.DrawString("Forward Port", PrintTextFont, b, x, top);
            g.DrawString(FwdDraftPort, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Forward Starboard", PrintTextFont, b, x, top);
            g.DrawString(FwdDraftStbrd, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Forward Mean", PrintTextFont, b, x, top);
            g.DrawString(FwdDraftMean, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
            g.DrawString(FwdDraftCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Corrected Fwd Mean", PrintTextFont, b, x, top);
            g.DrawString(FwdDraftCorrected, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // The aft group follows the same five-row pattern as the forward group, with its own
            // fields.
            g.DrawString("Aft Port", PrintTextFont, b, x, top);
            g.DrawString(AftDraftPort, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(AftDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Aft Starboard", PrintTextFont, b, x, top);
            g.DrawString(AftDraftStbrd, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(AftDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Aft Mean", PrintTextFont, b, x, top);
            g.DrawString(AftDraftMean, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(AftDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
            g.DrawString(AftDraftCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(AftDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Corrected Aft Mean", PrintTextFont, b, x, top);
            g.DrawString(AftDraftCorrected, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(AftDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // The midship group is the last of the three draft groups and ends with the same 2h
            // gap.
            g.DrawString("Midship Port", PrintTextFont, b, x, top);
            g.DrawString(MidDraftPort, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Midship Starboard", PrintTextFont, b, x, top);
            g.DrawString(MidDraftStbrd, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Midship Mean", PrintTextFont, b, x, top);
            g.DrawString(MidDraftMean, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
            g.DrawString(MidDraftCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Corrected Midship Mean", PrintTextFont, b, x, top);
            g.DrawString(MidDraftCorrected, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // Trim through Density Correction are drawn as one block with single-line steps. The
            // two-page version inserts blank lines after Displacement and dMTC, so the two layouts
            // differ here.
            g.DrawString("Trim", PrintTextFont, b, x, top);
            g.DrawString(Trim, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(TrimFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Midship Mean Draft", PrintTextFont, b, x, top);
            g.DrawString(MidshipMeanDraft, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MidshipMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Fore and Aft Mean Draft", PrintTextFont, b, x, top);
            g.DrawString(FwdAftMeanDraft, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FwdAftMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Hull Deformation", PrintTextFont, b, x, top);
            g.DrawString(HullDeformation, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(HullDeformationFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Mean of Means Draft", PrintTextFont, b, x, top);
            g.DrawString(MeanOfMeanDraft, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(MeanOfMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Displacement", PrintTextFont, b, x, top);
            g.DrawString(Displacement, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DisplacementFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("LCF", PrintTextFont, b, x, top);
            g.DrawString(LCF, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(LCFFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("TPC", PrintTextFont, b, x, top);
            g.DrawString(TPC, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(TPCFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("dMTC", PrintTextFont, b, x, top);
            g.DrawString(DMTC, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DMTCFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            // The 1st and 2nd correction and the density correction rows close the block, followed
            // by a 2h gap before the deductions.
            g.DrawString("1st Correction", PrintTextFont, b, x, top);
            g.DrawString(FirstCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FirstCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;


            g.DrawString("2nd Correction", PrintTextFont, b, x, top);
            g.DrawString(SecondCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(SecondCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;


            g.DrawString("Density Correction", PrintTextFont, b, x, top);
            g.DrawString(DensityCorrection, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DensityCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // These six deduction rows (IFO, GO, LO, BW, FW, Other) each have an initial and a
            // final value, and the block ends with a blank line.
            g.DrawString("IFO", PrintTextFont, b, x, top);
            g.DrawString(IFO, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(IFOFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("GO", PrintTextFont, b, x, top);
            g.DrawString(GO, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(GOFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("LO", PrintTextFont, b, x, top);
            g.DrawString(LO, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(LOFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("BW", PrintTextFont, b, x, top);
            g.DrawString(BW, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(BWFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("FW", PrintTextFont, b, x, top);
            g.DrawString(FW, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(FWFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Other", PrintTextFont, b, x, top);
            g.DrawString(Other, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(OtherFinal, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // Displacement Corrected and Displacement Less Deduction are the two result rows,
            // drawn in both columns.
            g.DrawString("Displacement Corrected", PrintTextFont, b, x, top);
            g.DrawString(DisplacementCorrected, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DisplacementCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            g.DrawString("Displacement Less Deduction", PrintTextFont, b, x, top);
            g.DrawString(DisplacementLessDed, PrintTextFont, b, f + 2 * x, top);
            g.DrawString(DisplacementLessDedFinal, PrintTextFont, b, f + 4 * x, top);
            top += h;

            // Constant is a single field, so only the Final Survey column is filled on this row
            // and the initial column stays blank.
            g.DrawString("Constant", PrintTextFont, b, x, top);
            g.DrawString(Constant, PrintTextFont, b, f + 4 * x, top);
            top += 2 * h;

            // TotalCargo is also a single value in the final column. It is drawn in the bold head
            // font so that it stands out from the text rows.
            g.DrawString("TotalCargo", PrintHeadFont, b, x, top);
            g.DrawString(TotalCargo, PrintHeadFont, b, f + 4 * x, top);
            top += 2 * h;

            g.DrawString("Remarks:", PrintHeadFont, b, x, top);
            top += h;


            // remarksRect serves only as the layout box for the remarks text. DrawString with a
            // RectangleF wraps words to its width and clips whatever falls below its 5h height, so
            // remarks longer than about five lines are cut. The frame drawn with w and rh has the
            // same position and size.
            RectangleF remarksRect = new RectangleF(x, top, e.MarginBounds.Width, 5 * h);
            int w = e.MarginBounds.Width;
            float rh = 5 * h;
            g.DrawRectangle(Pens.Black, x, top, w, rh);
            g.DrawString(Remarks, PrintTextFont, b, remarksRect);
            // The 7h step covers the 5h box plus two blank lines before the signature row.
            top += 7 * h;

            // The signature label uses the title's f + x indent, and the underline field starts at
            // f + 3x, between the two value columns.
            g.DrawString("Surveyor(s)", PrintHeadFont, b, f + x, top);
            g.DrawString("/__________________/", PrintHeadFont, b, f + 3 * x, top);
            // The brush and fonts are made anew for each page, so each page releases them.
            b.Dispose();
            PrintTitleFont.Dispose();
            PrintTextFont.Dispose();
            PrintTextBFont.Dispose();
            PrintHeadFont.Dispose();
        }

        /// <summary>
        /// Draws a two-page report across two successive PrintPage calls, with bFirstPagePrinted
        /// carrying state between them. The first call draws general vessel and voyage details and
        /// asks for another page. The second call draws the survey table and ends the job. Unit
        /// setup, measuring and margin shifting are the same as in OnPrintTReport, but with
        /// 11-point fonts, so f and h are larger.
        /// </summary>
        private void OnPrintReport(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Display;
            g.PageScale = 1;
            Brush b = new SolidBrush(this.ForeColor);

            Font PrintTitleFont = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
            // The body text is 11 point instead of 10. Because f is measured with this font, every
            // column lies further right than in the one-page report.
            Font PrintTextFont = new Font("Times New Roman", 11, FontStyle.Regular, GraphicsUnit.Point);
            Font PrintTextBFont = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
            Font PrintHeadFont = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);

            SizeF sizef = g.MeasureString("Displacement Less Deduction        ", PrintTextFont);
            float f = sizef.Width;
            float h = PrintTextFont.GetHeight(g);

            RectangleF marginBounds;
            if (g.VisibleClipBounds.X < 0)
            {
                marginBounds = e.MarginBounds;
            }
            else
            {
                marginBounds = new RectangleF(
                     e.MarginBounds.Left - ((e.PageBounds.Width - g.VisibleClipBounds.Width) / 2),
                     e.MarginBounds.Top - ((e.PageBounds.Height - g.VisibleClipBounds.Height) / 2),
                     e.MarginBounds.Width,
                     e.MarginBounds.Height);
            }
            RectangleF printArea = RectangleF.Inflate(marginBounds, 0, 2 * h);
            float x = printArea.X;
            float top = printArea.Y;

            // The flag starts false. Call one finds it false, sets it true and draws page one.
            // Call two finds it true, resets it and draws page two. The flag is reset only on the
            // second page, so a job that stops after page one leaves it true, and the next job
            // then begins with the survey table page.
            if (!bFirstPagePrinted)
            {
                bFirstPagePrinted = true;
                // PrintDocument reads HasMorePages only after the handler returns, so setting it
                // before any drawing has the same effect as setting it at the end.
                e.HasMorePages = true;
                
                // The title and subtitle both sit at f + x. The 4h step after the subtitle leaves
                // three blank lines above the rule.
                g.DrawString("Draft Survey Report", PrintTitleFont, b, f + x, top);
                top += 2 * h;

                g.DrawString("General Information", PrintTitleFont, b, f + x, top);
                top += 4 * h;

                // Unlike the one-page report, top moves down by h after the rule, so the first row
                // sits a full line below it.
                g.DrawLine(Pens.Black, x, top, e.MarginBounds.Right, top);
                top += h;

                // This page has one value per row, placed at f + 3x. With x 80 and f 300 that is
                // 540, between the two survey columns used on page two.
                g.DrawString("Voyage No.", PrintTextFont, b, x, top);
                g.DrawString(VoyageNumber, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Ship's Name", PrintTextFont, b, x, top);
                g.DrawString(VesselName, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Port of Registry", PrintTextFont, b, x, top);
                g.DrawString(PortOfRegistry, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Flag", PrintTextFont, b, x, top);
                g.DrawString(Flag, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Owners", PrintTextFont, b, x, top);
                g.DrawString(Owners, PrintTextFont, b, f + 3 * x, top);
                top += 2 * h;

                // Vessel particulars form one block; the 2h step after Summer Deadweight starts
                // the personnel block.
                g.DrawString("G.R.T.", PrintTextFont, b, x, top);
                g.DrawString(GRT, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("N.R.T.", PrintTextFont, b, x, top);
                g.DrawString(NRT, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("L.B.P [m]", PrintTextFont, b, x, top);
                g.DrawString(Length, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("L.O.A. [m]", PrintTextFont, b, x, top);
                g.DrawString(LOA, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Breadth", PrintTextFont, b, x, top);
                g.DrawString(Breadth, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Light Ship", PrintTextFont, b, x, top);
                g.DrawString(LightShip, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Summer Draft", PrintTextFont, b, x, top);
                g.DrawString(SummerDraft, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Summer Displacement", PrintTextFont, b, x, top);
                g.DrawString(SummerDisplacement, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Summer Deadweight", PrintTextFont, b, x, top);
                g.DrawString(SummerDeadweight, PrintTextFont, b, f + 3 * x, top);
                top += 2 * h;

                // Captain, Chief Officer and Surveyor(s) are drawn as plain text rows in the same
                // two-column layout.
                g.DrawString("Captain", PrintTextFont, b, x, top);
                g.DrawString(Captain, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Chief Officer", PrintTextFont, b, x, top);
                g.DrawString(ChOfficer, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Surveyor(s)", PrintTextFont, b, x, top);
                g.DrawString(Surveyor, PrintTextFont, b, f + 3 * x, top);
                top += 2 * h;

                g.DrawString("Loading Port", PrintTextFont, b, x, top);
                g.DrawString(PortOfLoading, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Discharge Port", PrintTextFont, b, x, top);
                g.DrawString(PortOfDischarge, PrintTextFont, b, f + 3 * x, top);
                top += 2 * h;

                // Commenced and Completed show Date and DateFinal, the same fields that page two
                // prints as the initial and final Date/Time.
                g.DrawString("Arrival Time", PrintTextFont, b, x, top);
                g.DrawString(DateArrival, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Commenced", PrintTextFont, b, x, top);
                g.DrawString(Date, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Completed", PrintTextFont, b, x, top);
                g.DrawString(DateFinal, PrintTextFont, b, f + 3 * x, top);
                top += 2 * h;

                // The B/L and D/S weights are drawn from their own fields and not computed here.
                // The 7h step after Cargo leaves six blank lines before the remarks frame.
                g.DrawString("B/L Weight", PrintTextFont, b, x, top);
                g.DrawString(BLWeight, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("D/S Weight", PrintTextFont, b, x, top);
                g.DrawString(DSWeight, PrintTextFont, b, f + 3 * x, top);
                top += h;

                g.DrawString("Cargo", PrintTextFont, b, x, top);
                g.DrawString(Cargo, PrintTextFont, b, f + 3 * x, top);
                top += 7 * h;

                // The text is laid out in a 5h rectangle while the frame is 6h tall. The remarks
                // wrap and clip within the top five lines, and the bottom line of the frame stays
                // empty. The 10h step clears the 6h frame plus four blank lines.
                RectangleF remarksRect = new RectangleF(x, top, e.MarginBounds.Width, 5 * h);
                int w = e.MarginBounds.Width;
                float rh = 6 * h;
                g.DrawRectangle(Pens.Black, x, top, w, rh);
                g.DrawString(Remarks, PrintTextFont, b, remarksRect);
                top += 10 * h;

                // The signature line is bold, with the underline field starting at f + 2x.
                g.DrawString("Surveyor(s)", PrintTextBFont, b, f + x, top);
                g.DrawString("_________________/__________________/", PrintTextBFont, b, f + 2 * x, top);

            }
            else
            {
                // HasMorePages false ends the job after this page. Resetting the flag here makes
                // the next Print call start again from page one.
                e.HasMorePages = false;
                bFirstPagePrinted = false;

                // This page's header uses 4h after the title, 2h after the column heads and h
                // after the rule, so the table starts lower than in the one-page report.
                g.DrawString("Draft Survey Report", PrintTitleFont, b, f + x, top);
                top += 4 * h;

                // The column heads sit at f + 2x and f + 4x, the same offsets that every row below
                // uses for its initial and final values.
                g.DrawString("Initial Survey", PrintHeadFont, b, f + 2 * x, top);
                g.DrawString("Final Survey", PrintHeadFont, b, f + 4 * x, top);
                top += 2 * h;

                g.DrawLine(Pens.Black, x, top, e.MarginBounds.Right, top);
                top += h;

                // The rows below repeat the one-page table in the same order and with the same
                // fields, so a row added to one report is not added to the other.
                g.DrawString("Date/Time", PrintTextFont, b, x, top);
                g.DrawString(Date, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DateFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Water Density", PrintTextFont, b, x, top);
                g.DrawString(Density, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DensityFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // The forward, aft and midship groups again have five rows each, and each ends
                // with a 2h gap.
                g.DrawString("Forward Port", PrintTextFont, b, x, top);
                g.DrawString(FwdDraftPort, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Forward Starboard", PrintTextFont, b, x, top);
                g.DrawString(FwdDraftStbrd, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Forward Mean", PrintTextFont, b, x, top);
                g.DrawString(FwdDraftMean, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
                g.DrawString(FwdDraftCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Corrected Fwd Mean", PrintTextFont, b, x, top);
                g.DrawString(FwdDraftCorrected, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // The aft draft group mirrors the forward group row for row.
                g.DrawString("Aft Port", PrintTextFont, b, x, top);
                g.DrawString(AftDraftPort, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(AftDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Aft Starboard", PrintTextFont, b, x, top);
                g.DrawString(AftDraftStbrd, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(AftDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Aft Mean", PrintTextFont, b, x, top);
                g.DrawString(AftDraftMean, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(AftDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
                g.DrawString(AftDraftCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(AftDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Corrected Aft Mean", PrintTextFont, b, x, top);
                g.DrawString(AftDraftCorrected, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(AftDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // The midship group closes the draft readings before the derived values.
                g.DrawString("Midship Port", PrintTextFont, b, x, top);
                g.DrawString(MidDraftPort, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidDraftPortFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Midship Starboard", PrintTextFont, b, x, top);
                g.DrawString(MidDraftStbrd, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidDraftStbrdFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Midship Mean", PrintTextFont, b, x, top);
                g.DrawString(MidDraftMean, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidDraftMeanFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Correction P.P.", PrintTextFont, b, x, top);
                g.DrawString(MidDraftCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidDraftCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Corrected Midship Mean", PrintTextFont, b, x, top);
                g.DrawString(MidDraftCorrected, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidDraftCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // Trim through Displacement form one block. The 2h step after Displacement adds a
                // blank line that the one-page report does not have.
                g.DrawString("Trim", PrintTextFont, b, x, top);
                g.DrawString(Trim, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(TrimFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Midship Mean Draft", PrintTextFont, b, x, top);
                g.DrawString(MidshipMeanDraft, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MidshipMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Fore and Aft Mean Draft", PrintTextFont, b, x, top);
                g.DrawString(FwdAftMeanDraft, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FwdAftMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Hull Deformation", PrintTextFont, b, x, top);
                g.DrawString(HullDeformation, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(HullDeformationFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Mean of Means Draft", PrintTextFont, b, x, top);
                g.DrawString(MeanOfMeanDraft, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(MeanOfMeanDraftFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Displacement", PrintTextFont, b, x, top);
                g.DrawString(Displacement, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DisplacementFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // LCF, TPC and dMTC form their own block, closed by another 2h step before the
                // corrections.
                g.DrawString("LCF", PrintTextFont, b, x, top);
                g.DrawString(LCF, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(LCFFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("TPC", PrintTextFont, b, x, top);
                g.DrawString(TPC, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(TPCFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("dMTC", PrintTextFont, b, x, top);
                g.DrawString(DMTC, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DMTCFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // The three correction rows are followed by a blank line before the deductions.
                g.DrawString("1st Correction", PrintTextFont, b, x, top);
                g.DrawString(FirstCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FirstCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;


                g.DrawString("2nd Correction", PrintTextFont, b, x, top);
                g.DrawString(SecondCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(SecondCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;


                g.DrawString("Density Correction", PrintTextFont, b, x, top);
                g.DrawString(DensityCorrection, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DensityCorrectionFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // The deduction rows are identical to the one-page version: six rows with a blank
                // line after Other.
                g.DrawString("IFO", PrintTextFont, b, x, top);
                g.DrawString(IFO, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(IFOFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("GO", PrintTextFont, b, x, top);
                g.DrawString(GO, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(GOFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("LO", PrintTextFont, b, x, top);
                g.DrawString(LO, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(LOFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("BW", PrintTextFont, b, x, top);
                g.DrawString(BW, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(BWFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("FW", PrintTextFont, b, x, top);
                g.DrawString(FW, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(FWFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Other", PrintTextFont, b, x, top);
                g.DrawString(Other, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(OtherFinal, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // Displacement Corrected and Displacement Less Deduction are drawn in both
                // columns.
                g.DrawString("Displacement Corrected", PrintTextFont, b, x, top);
                g.DrawString(DisplacementCorrected, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DisplacementCorrectedFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                g.DrawString("Displacement Less Deduction", PrintTextFont, b, x, top);
                g.DrawString(DisplacementLessDed, PrintTextFont, b, f + 2 * x, top);
                g.DrawString(DisplacementLessDedFinal, PrintTextFont, b, f + 4 * x, top);
                top += h;

                // Constant is filled only in the final column, as on the one-page report.
                g.DrawString("Constant", PrintTextFont, b, x, top);
                g.DrawString(Constant, PrintTextFont, b, f + 4 * x, top);
                top += 2 * h;

                // TotalCargo uses the bold body font here rather than the head font. The 3h step
                // leaves two blank lines before the signature.
                g.DrawString("TotalCargo", PrintTextBFont, b, x, top);
                g.DrawString(TotalCargo, PrintTextBFont, b, f + 4 * x, top);
                top += 3 * h;

                // This page has no remarks box, because the remarks are printed only on page one.
                // It ends with the signature line at the same offsets as page one.
                g.DrawString("Surveyor(s)", PrintTextBFont, b, f + x, top);
                g.DrawString("_________________/__________________/", PrintTextBFont, b, f + 2 * x, top);
            }
            // The brush and fonts are made anew for each page, so each page releases them.
            b.Dispose();
            PrintTitleFont.Dispose();
            PrintTextFont.Dispose();
            PrintTextBFont.Dispose();
            PrintHeadFont.Dispose();
        }
    }
}
