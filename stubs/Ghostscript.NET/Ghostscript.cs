// Stand-in for the Ghostscript.NET library, which is not served here. It holds only the members
// that controller_Pdf calls and hands the work on to the ghostscript program (gs) on the PATH.
// The dll path of GhostscriptVersionInfo is not used.
using System;
using System.Diagnostics;
using System.Linq;

namespace Ghostscript.NET
{
    public enum GhostscriptLicense
    {
        GPL
    }

    public class GhostscriptVersionInfo
    {
        public GhostscriptVersionInfo(Version version, string dllPath, string libPath, GhostscriptLicense licenseType)
        {
        }

        /// <summary>
        /// Runs gs with the given arguments and gives what it printed. Backslashes become '/' as
        /// MONO_IOMAP does for the program's own file calls.
        /// </summary>
        internal static string Run(params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("gs");
            start.Arguments = string.Join(" ", args.Select(a => "\"" + a.Replace('\\', '/').Replace("\"", "\\\"") + "\""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process gs = Process.Start(start))
            {
                string error = null;
                gs.ErrorDataReceived += (s, e) => error += e.Data + Environment.NewLine;
                gs.BeginErrorReadLine();
                string output = gs.StandardOutput.ReadToEnd();
                gs.WaitForExit();
                if (gs.ExitCode != 0)
                {
                    throw new InvalidOperationException("gs failed (" + gs.ExitCode + "): " + error + output);
                }
                return output;
            }
        }
    }
}

namespace Ghostscript.NET.Processor
{
    public class GhostscriptProcessor : IDisposable
    {
        public GhostscriptProcessor(GhostscriptVersionInfo version, bool fromMemory)
        {
        }

        public void Process(string[] args)
        {
            GhostscriptVersionInfo.Run(args);
        }

        // Each gs run ends with its own process, so there is nothing left to release.
        public void Dispose()
        {
        }
    }
}

namespace Ghostscript.NET.Rasterizer
{
    public class GhostscriptRasterizer : IDisposable
    {
        public int PageCount { get; private set; }

        public void Open(string path, GhostscriptVersionInfo version, bool dllFromMemory)
        {
            string file = path.Replace('\\', '/');
            string output = GhostscriptVersionInfo.Run("-q", "-dNODISPLAY", "-dNOSAFER", "-dBATCH", "-dNOPAUSE",
                "-c", "(" + file + ") (r) file runpdfbegin pdfpagecount = quit");
            PageCount = int.Parse(output.Trim().Split('\n').Last());
        }

        public void Dispose()
        {
        }
    }
}
