/*
 * Converts every .xlsx or .xlsm workbook (extension compared case-insensitively) directly inside
 * sourcePath into an XML file of the same name in destinationPath. Files whose names start with
 * "PremieHandlowcy", ignoring case, are read from the sales sheet, and all others from the summary
 * sheet. A missing source folder throws before any file is read.
 */
using Soneta.Tools;
using System;
using System.IO;
using System.Linq;

namespace dorbenor.timetracking.SchedulerProcesses.GenerowanieFormatekPremiowych
{
    public class GenerowanieFormatekPremiowychProcessor
    {
        /// <summary>
        /// ExcelFileProcessor compares the requested sheet against these names to choose its column
        /// layout.
        /// </summary>
        public static readonly string PremieHandlowcySheetName = "Lista do wypłaty";
        public static readonly string PremieInneSheetName = "Podsumowanie";
        private readonly string[] _extensions = new[] { ".xlsx", ".xlsm" };

        public void ProcessFiles(string sourcePath, string destinationPath)
        {
            ProcessFilesLocal(sourcePath, destinationPath);
        }

        public void ProcessFilesLocal(string sourcePath, string destinationPath)
        {
            if (!Directory.Exists(sourcePath))
            {
                throw new Exception($"Given path ({sourcePath}) does not exists.".Translate());
            }

            DirectoryInfo sourceDirectory = new DirectoryInfo(sourcePath);

            foreach (FileInfo file in sourceDirectory.GetFiles().Where(x => _extensions.Contains(x.Extension.ToLower())).ToArray())
            {
                var premie = ExcelFileProcessor.MapExcelToPremie(file.Name.ToLower().StartsWith("PremieHandlowcy".ToLower()) ? PremieHandlowcySheetName : PremieInneSheetName, file.FullName);

                XmlGenerator.GenerateXml(premie, Path.Combine(destinationPath, file.Name.Replace(file.Extension, ".xml")));
            }
        }
    }
}
