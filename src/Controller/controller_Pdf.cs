/*
 * Turns PDF files into one JPEG per page, and rewrites PDFs in place as smaller PDF/A files. Both
 * work by passing command-line style argument arrays to a Ghostscript library loaded from the
 * application's folder. The constructor builds the Ghostscript version info once, and every
 * conversion reuses it. PDFToImage renders all pages in a single Ghostscript run, then opens the
 * same file with a rasterizer only to count its pages and rebuild the output file names.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Ghostscript.NET;
using Ghostscript.NET.Processor;
using Ghostscript.NET.Rasterizer;

namespace ReSZizer.Controller {
    /// <summary>
    /// PDFその他、手を加えるコントローラ
    /// </summary>
    class controller_Pdf {
        /// <summary>
        /// Points at gsdll32.dll beside the entry assembly; it is set in the constructor and passed
        /// to each processor and rasterizer.
        /// </summary>
        private GhostscriptVersionInfo version = null;
        private GhostscriptVersionInfo _gs_verssion_info = null;
        private string basePath = null;
        public controller_Pdf() {
            // Uses the executable's own directory, so the DLL is found whatever the current
            // working directory is.
            this.basePath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            this.version = new GhostscriptVersionInfo(new Version(0, 0, 0), basePath + @"\gsdll32.dll", string.Empty, GhostscriptLicense.GPL);
        }

        /// <summary>
        /// 開けるか
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool IsValidPDF(string path) {
            var fileBytes = File.ReadAllBytes(path);
            var pdfSignature = new byte[] { 0x25, 0x50, 0x44, 0x46 };
            // For a file shorter than four bytes, Take yields fewer items, so SequenceEqual fails
            // and the method returns false instead of throwing.
            if (pdfSignature.SequenceEqual(fileBytes.Take(pdfSignature.Length))) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Builds Ghostscript arguments that render every page of inputPath to JPEG files named
        /// from the outputPath pattern.
        /// </summary>
        private string[] CreateJpegArgs(string inputPath,string outputPath) {
            List<String> args = new List<string>();

            args.Add("-dUseCropBox");
            args.Add("-dUseTrimBox");

            args.Add("-dBATCH");
            args.Add("-dNOPAUSE");
            args.Add("-dNOPROMPT");
            args.Add("-dSAFER");
            args.Add("-sFONTPATH=" + Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
            args.Add("-sDEVICE=jpeg");
            // Renders at 250 dpi, so each image's pixel count grows with the square of this value.
            args.Add("-r250");
            
            //マルチスレッド
            args.Add("-dNumRenderingThreads=" + Environment.ProcessorCount.ToString());

            args.Add("-dTextAlphaBits=4");
            args.Add("-dGraphicsAlphaBits=4");
            // outputPath carries a page-number placeholder, so Ghostscript writes one file per
            // page instead of overwriting a single file.
            args.Add("-sOutputFile=" + outputPath);
            // The input file goes last, after all switches.
            args.Add("-f" + inputPath);

            return args.ToArray();
        }



        /// <summary>
        /// PDFからイメージに変換する。
        /// </summary>
        /// <param name="path"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        public List<string> PDFToImage(string path, bool scale = false) {

            string fileName = Path.GetFileNameWithoutExtension(path);
            string filePath = Path.GetDirectoryName(path);
            string basename = filePath + "\\" + fileName;
            using (var processor = new GhostscriptProcessor(this.version, true)) {
                // For C:\x\a.pdf with three pages, Ghostscript writes C:\x\a_Page_1.jpg through
                // C:\x\a_Page_3.jpg, numbering pages from one.
                processor.Process(
                        CreateJpegArgs(path, basename + "_Page_%01d.jpg")
                    );
            }
            List<String> paths = new List<String>();
            using (var gr = new GhostscriptRasterizer()) {
                gr.Open(path, this.version, false);
                // Rebuilds the names with the same pattern and one-based numbering, so the list
                // matches the files on disk only while this stays in step with the pattern passed
                // above.
                for (int i = 1; i <= gr.PageCount; i++) {
                    paths.Add(basename + "_Page_" + i.ToString() + ".jpg");
                }
            }
            return paths;
        }

        public void CompressPDF(string inputPath) {
            string fileName = Path.GetFileNameWithoutExtension(inputPath);
            string filePath = Path.GetDirectoryName(inputPath);
            // Output goes to a randomly named file in the input's own folder, so no file there is
            // written over, and is renamed over the input once Ghostscript returns.
            string outputPath = Path.Combine(filePath, Path.GetRandomFileName());
            List<string> args = new List<string>();
            args.Add("-q");
            args.Add("-dNOPAUSE");
            args.Add("-dBATCH");
            args.Add("-dSAFER");
            // Asks for PDF/A-2 output; the policy setting controls what Ghostscript does with
            // content that cannot conform.
            args.Add("-dPDFA=2");
            args.Add("-dPDFACompatibilityPolicy=1");
            args.Add("-dSimulateOverprint=true");
            args.Add("-sDEVICE=pdfwrite");
            args.Add("-dCompatibilityLevel=1.3 ");
            args.Add("-dPDFSETTINGS=/screen");
            args.Add("-dEmbedAllFonts=true");
            args.Add("-dSubsetFonts=true");
            args.Add("-dAutoRotatePages=/None");
            args.Add("-dColorImageDownsampleType=/Bicubic");
            // Colour, gray and mono images are each downsampled bicubically to 150 dpi, which is
            // where most of the size reduction comes from.
            args.Add("-dColorImageResolution=150");
            args.Add("-dGrayImageDownsampleType=/Bicubic");
            args.Add("-dGrayImageResolution=150");
            args.Add("-dMonoImageDownsampleType=/Bicubic");
            args.Add("-dMonoImageResolution=150");
            args.Add("-sOutputFile=" + outputPath);
            args.Add("-f" + inputPath);

            using (var processor = new GhostscriptProcessor(this.version, true)) {
                processor.Process(args.ToArray());
            }

            // Runs only after Process returns; if Ghostscript throws, the exception propagates and
            // the input file stays in place.
            File.Delete(inputPath);
            File.Move(outputPath, inputPath);
        }


    }
}
