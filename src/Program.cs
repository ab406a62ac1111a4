/*
 * Opens the workbook Input\Original.xlsx under the current directory with EPPlus, saves it back
 * without edits, then asks the system to open the file and waits for a key press.
 */
using System;
using System.Diagnostics;
using System.IO;
using OfficeOpenXml;

namespace EPPlusSample
{
    class Program
    {
        static void Main(string[] args)
        {
            FileInfo inputFile = new FileInfo(Path.Combine(Directory.GetCurrentDirectory(), @"Input\Original.xlsx"));
            
            //Open and write Excel
            using (var package = new ExcelPackage(inputFile))
            {
                package.Save();
            }
            // Runs after the using block has disposed the package, so the package no longer holds
            // the file when it is handed off.
            StartExcel(inputFile);
            Console.Write("Press any key to continue...");
            Console.Read();
        }

        private static void StartExcel(FileSystemInfo inputFile)
        {
            // A null or missing file skips the launch without any message.
            if(inputFile != null && inputFile.Exists) //Check file exists or not
            {
                try
                {
                    // Starting a document path opens it in its associated application; any failure
                    // is caught and printed rather than ending the program.
                    Process.Start(inputFile.FullName);
                }
                catch (Exception e)
                {
                    Console.Write("There is an error while opening. Exception: {0}", e.Message);
                }
            }
        }                        
    }

}
