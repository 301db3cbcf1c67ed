using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ReSZizer.Controller;
using ReSZizer.Properties;
using Xunit;

namespace ReSZizer.Tests
{
    public class PdfTests
    {
        // Two pages, each with a noisy 1000 x 1000 image drawn 100 points wide (720 dpi)
        const string TwoPages = @"%!PS
/row 3000 string def
2 {
  gsave 72 72 translate 100 100 scale
  1000 1000 8 [1000 0 0 1000 0 0]
  { 0 1 2999 { row exch rand 255 and put } for row } false 3 colorimage
  grestore showpage
} repeat
";

        static string MakePdf(string dir, string name)
        {
            string ps = Path.Combine(dir, "pages.ps");
            string pdf = Path.Combine(dir, name);
            File.WriteAllText(ps, TwoPages);
            using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dBATCH -dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=\"" + pdf + "\" \"" + ps + "\"") { UseShellExecute = false }))
            {
                gs.WaitForExit();
            }
            return pdf;
        }

        static controller_Main PdfController(string preset)
        {
            return new controller_Main { SelectedPage = "tab_PDF", SelectedPreset = preset };
        }

        [Fact]
        public void Pdf_page_loads_real_pdfs_only_and_is_for_staff()
        {
            string dir = ControllerTests.NewFolder();
            string pdf = MakePdf(dir, "real.pdf");
            File.WriteAllText(Path.Combine(dir, "fake.pdf"), "not a pdf");
            File.WriteAllText(Path.Combine(dir, "empty.pdf"), "");

            Assert.Equal(new[] { pdf }, PdfController("Compress PDF").SortFileList(new List<string> { dir }));

            Assert.False(new controller_Main().isStaffMember());
            Settings.Default["StaffDomain"] = Environment.UserDomainName.ToUpperInvariant();
            try
            {
                Assert.True(new controller_Main().isStaffMember());
            }
            finally
            {
                Settings.Default["StaffDomain"] = "";
            }
        }

        [Fact]
        public void Compress_pdf_shrinks_a_copy_in_Resized()
        {
            string pdf = MakePdf(ControllerTests.NewFolder(), "report.pdf");
            controller_Main controller = PdfController("Compress PDF");

            List<string> results = controller.ProcessFile(pdf);

            string copy = Path.Combine(Path.GetDirectoryName(pdf), "Resized", "report.pdf");
            Assert.Equal(new[] { copy }, results);
            Assert.True(controller.SortFileList(new List<string> { copy }).Count == 1, "the result is a PDF");
            Assert.True(new FileInfo(copy).Length <= new FileInfo(pdf).Length);

            // A tmp.pdf of the user's beside an original compressed in place is left as it was
            string mine = MakePdf(Path.GetDirectoryName(pdf), "tmp.pdf");
            byte[] before = File.ReadAllBytes(mine);
            controller.Overwrite = true;
            controller.ProcessFile(pdf);
            Assert.Equal(before, File.ReadAllBytes(mine));
        }

        [Fact]
        public void Pdf_to_jpg_writes_one_jpg_a_page()
        {
            string pdf = MakePdf(ControllerTests.NewFolder(), "report.pdf");
            controller_Main controller = PdfController("PDF to JPG");
            controller.Overwrite = true;

            List<string> pages = controller.ProcessFile(pdf);

            Assert.Equal(2, pages.Count);
            Assert.All(pages, page => Assert.True(File.Exists(page), page));
            Assert.EndsWith("report_Page_2.jpg", pages[1]);
        }
    }
}
