/*
 * Builds a print-preview document by drawing each element onto fixed pages, then shows it in a
 * modal preview window. Elements are stacked down a shared canvas while they fit. When one does
 * not fit, or for the last element, the canvas is closed into a page and a new one is started. The
 * canvas, its used height and the document being built are static fields reset at the start of
 * each build, so only one build may run at a time. Page sizes come from the print dialog's default
 * queue and ticket; the dialog itself is never shown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Views.Printing
{
    public sealed class PrintManager
    {
        /// <summary>
        /// Margin applies to every side of the page; Gap separates stacked elements.
        /// </summary>
        private const double Margin = 30.0d;
        private const double Gap = 10.0d;

        static private Canvas TheCanvas = null;
        static private double TheUsedHeight = 0;
        static private FixedDocument TheFixedDocument = null;

        private static FixedDocument CreateFixedDocument(FrameworkElement toPrint, PrintDialog printDialog)
        {
            TheCanvas = null;
            TheUsedHeight = 0;
            TheFixedDocument = new FixedDocument();
            // A single element is always final, so it gets exactly one page.
            CreatePageContent(toPrint, printDialog, true);
            return TheFixedDocument;
        }

        private static FixedDocument CreateFixedDocument(IList<FrameworkElement> pages, PrintDialog printDialog)
        {
            TheCanvas = null;
            TheUsedHeight = 0;
            TheFixedDocument = new FixedDocument();

            int index=1;
            int max = pages.Count;

            foreach (FrameworkElement toPrint in pages)
            {
                // Only the last element is passed as final. With three elements, the first two
                // share a canvas while they fit, and the third always starts its own page, even
                // when it would fit after them.
                CreatePageContent(toPrint, printDialog, index == max);
                index++;
            }
            return TheFixedDocument;
        }

        private static bool IsEnough(double height, double pageHeight)
        {
            // Example with a page 1056 high: 30*2 + 400 used + 10 gap + 500 = 970, which fits. An
            // element 600 high would need 1070 and starts a new page.
            return (PrintManager.Margin*2 + TheUsedHeight + Gap + height) <= pageHeight;
        }

        private static void PerformTransform(ref FixedPage fp, Size pageSize)
        {
            double adjustx = PrintManager.Margin;
            double adjusty = PrintManager.Margin;
            // Shrinks the page content into the area inside the margins, then shifts it by the
            // margin. For a page 816 wide, rx is (816 - 60) / 816, about 0.93, leaving 30 units
            // clear on each side.
            double rx = (pageSize.Width - (adjustx * 2)) / pageSize.Width;
            double ry = (pageSize.Height - (adjusty * 2)) / pageSize.Height;
            fp.RenderTransform = new MatrixTransform(rx, 0.0, 0.0, ry, adjustx, adjusty);
        }

        private static Canvas CreateNewCanvas(PrintDialog printDialog)
        {
            System.Printing.PrintCapabilities capabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);
            Size visualSize = new Size(capabilities.PageImageableArea.ExtentWidth, capabilities.PageImageableArea.ExtentHeight);

            Canvas newCanvas = new Canvas();
            FixedPage.SetLeft(newCanvas, capabilities.PageImageableArea.OriginWidth);
            FixedPage.SetTop(newCanvas, capabilities.PageImageableArea.OriginHeight);
            newCanvas.Width = visualSize.Width;
            newCanvas.Height = visualSize.Height;

            return newCanvas;
        }

        private static void AddCanvas(PrintDialog printDialog, Canvas canvas)
        {
            System.Printing.PrintCapabilities capabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);
            Size pageSize = new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight);
            Size visualSize = new Size(capabilities.PageImageableArea.ExtentWidth, capabilities.PageImageableArea.ExtentHeight);

            PageContent cnt = new PageContent();
            FixedPage fp = new FixedPage();
            ((IAddChild)cnt).AddChild(fp);

            fp.Width = pageSize.Width;
            fp.Height = pageSize.Height;

            // The page keeps the full printable size while the canvas inside it covers the
            // imageable area; the transform then applies to everything on the page.
            fp.Children.Add(canvas);
            PerformTransform(ref fp, pageSize);
            TheFixedDocument.Pages.Add(cnt);
        }

        private static void CreatePageContent(FrameworkElement toPrint, PrintDialog printDialog, bool isFinal)
        {
            System.Printing.PrintCapabilities capabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);
            Size pageSize = new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight);
            Size visualSize = new Size(capabilities.PageImageableArea.ExtentWidth, capabilities.PageImageableArea.ExtentHeight);

            Size size = toPrint.DesiredSize;
            VisualBrush vBrush = new VisualBrush(toPrint);
            // With no stretching and an absolute viewbox at the origin, the element is drawn at
            // its own scale from its top-left corner and cut to the imageable width and height.
            vBrush.Stretch = Stretch.None;
            vBrush.AlignmentX = AlignmentX.Left;
            vBrush.AlignmentY = AlignmentY.Top;
            vBrush.ViewboxUnits = BrushMappingMode.Absolute;
            vBrush.TileMode = TileMode.None;
            vBrush.Viewbox = new Rect(0.0, 0.0, visualSize.Width, visualSize.Height);

            Rectangle rect = new Rectangle();
            // The rectangle takes the element's rendered size, so the element must already have
            // been laid out; one never laid out has an ActualHeight of 0.
            rect.Width = toPrint.ActualWidth;
            rect.Height = toPrint.ActualHeight;
            rect.Fill = vBrush;

            if (false == isFinal && IsEnough(rect.Height, pageSize.Height))
            {
                if (TheCanvas == null)
                {
                    TheCanvas = CreateNewCanvas(printDialog);
                }

                // Each added element sits Gap below the previous one, including the first on a
                // fresh canvas, which starts at 10.
                Canvas.SetTop(rect, TheUsedHeight + Gap);
                Canvas.SetLeft(rect, 0.0);
                TheCanvas.Children.Add(rect);
                TheUsedHeight = TheUsedHeight + Gap + rect.Height;
            }
            else
            {
                // Closes the current canvas into a page before starting a new one; on the first
                // element there is no canvas yet.
                if (TheCanvas != null)
                {
                    AddCanvas(printDialog, TheCanvas);
                }
                TheUsedHeight = 0;
                TheCanvas = CreateNewCanvas(printDialog);

                // An element that starts a page sits at the top with no gap, and its height
                // becomes the used height.
                Canvas.SetTop(rect, 0.0);
                Canvas.SetLeft(rect, 0.0);
                TheCanvas.Children.Add(rect);
                if (isFinal)
                {
                    AddCanvas(printDialog, TheCanvas);
                }
                else
                {
                    TheUsedHeight = rect.Height;
                }
            }
        }

        public static void PrintPreview(FrameworkElement toPrint)
        {
            try
            {
                PrintDialog printDialog = new PrintDialog();
                PrintPreview preview = new PrintPreview();
                // The preview gets the finished document as its data context. Any failure,
                // including one from the print queue, is shown in a message box.
                preview.DataContext = CreateFixedDocument(toPrint, printDialog);
                preview.ShowDialog();
            }
            catch (Exception e)
            {
                MessageView.Show(e.Message,
                                 "GovConnect Print Preview Errors",
                                 MessageBoxButton.OK,
                                 MessageBoxImage.Hand,
                                 MessageBoxResult.OK);
            }
        }

        public static void PrintPreview(IList<FrameworkElement> pages)
        {
            try
            {
                PrintDialog printDialog = new PrintDialog();
                PrintPreview preview = new PrintPreview();
                preview.DataContext = CreateFixedDocument(pages, printDialog);
                preview.ShowDialog();
            }
            catch (Exception e)
            {
                MessageView.Show(e.Message,
                                 "GovConnect Print Preview Errors",
                                 MessageBoxButton.OK,
                                 MessageBoxImage.Hand,
                                 MessageBoxResult.OK);
            }
        }
    }


}
