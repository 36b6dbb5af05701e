using System.Diagnostics;
using System.IO;

namespace LibraryConvertor
{
    /// <summary>
    /// Converts Word and Excel documents to HTML with LibreOffice.
    /// </summary>
    public class WordXLS
    {
        public enum StatusType { OK, Failed }

        /// <summary>
        /// OK only when the last conversion wrote its target file.
        /// </summary>
        public StatusType Status { get; private set; }

        public void WordToHTML(string source, string target)
        {
            ConvertToHTML(source, target, "html:HTML (StarWriter)");
        }

        public void ExcelToHTML(string source, string target)
        {
            ConvertToHTML(source, target, "html:HTML (StarCalc)");
        }

        /// <summary>
        /// Runs soffice into the folder of target, then gives its output target's name.
        /// </summary>
        private void ConvertToHTML(string source, string target, string filter)
        {
            string outDir = Path.GetDirectoryName(Path.GetFullPath(target));
            string produced = Path.Combine(outDir, Path.GetFileNameWithoutExtension(source) + ".html");
            // soffice exits 0 even when it cannot load the source: only a fresh file counts.
            File.Delete(target);
            File.Delete(produced);
            string arguments = "--headless --convert-to \"" + filter + "\" --outdir \"" + outDir + "\" \"" + source + "\"";
            using (Process soffice = Process.Start(new ProcessStartInfo("soffice", arguments) { UseShellExecute = false }))
            {
                soffice.WaitForExit();
            }
            if (File.Exists(produced) && !File.Exists(target))
                File.Move(produced, target);
            Status = File.Exists(target) ? StatusType.OK : StatusType.Failed;
        }
    }
}
