/*
 * Clicks the calendar's print picture, presses OK in the print dialog and checks that a single
 * page came out with the calendar drawn on it. The page is rendered through a
 * PreviewPrintController into an image instead of going to a printer.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace NordeMex.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PrintButton_PrintsTheCalendarWeekOntoAPage()
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                var preview = new PreviewPrintController();
                UI.WhenShown("DialogForm", dialog =>
                {
                    // OK in the print dialog, with the pages kept here rather than sent to the printer
                    var print = Priv.Get<PrintDialog>(dialog, "owner");
                    // Set before OK, so the printing that follows renders into the preview.
                    print.Document.PrintController = preview;
                    Priv.Get<Button>(print, "accept_button").PerformClick();
                    return true;
                });
                Priv.Click(form, "picPrint");
                PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                Assert.Single(pages);
                // the selected day's row is the calendar's only yellow
                var page = new Bitmap(pages[0].Image);
                int yellow = 0;
                // Samples every second pixel in both directions, a quarter of the page, so more
                // than 1000 exact matches means about 4000 yellow pixels.
                for (int x = 0; x < page.Width; x += 2)
                    for (int y = 0; y < page.Height; y += 2)
                        if (page.GetPixel(x, y).ToArgb() == Color.FromArgb(255, 200, 0).ToArgb()) yellow++;
                Assert.True(yellow > 1000, "no calendar on the page");
                UI.Close(form);
            }
        }
    }
}
