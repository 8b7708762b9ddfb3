/*
 * Prints every non-empty row on the first sheet of the workbook file named by the first argument.
 * Each cell is turned into text with Helper, and cells that parse as dates are tagged. It then
 * counts the printed rows into a ValidateImportModel alongside the workbook.
 */
using GALREVAN.BaseService.ImportExportCommon;
using GALREVAN.BaseService.ImportExportCommon.Models;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;

namespace GALREVAN.BaseService.ImportExportCommon.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var workbook = new XSSFWorkbook(args[0]);
            var sheet = workbook.GetSheetAt(0);
            var rows = 0;
            // Row indices are zero-based and the bound includes LastRowNum.
            for (var r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                // Null rows are skipped and are not counted.
                if (row == null)
                {
                    continue;
                }
                var cells = new List<string>();
                // LastCellNum is one past the last cell index. Missing cells reach the helper as
                // null.
                for (var c = 0; c < row.LastCellNum; c++)
                {
                    var text = Helper.ConvertCellValueToString(row.GetCell(c));
                    var date = Helper.TryParseDateTime(text);
                    cells.Add(date.HasValue ? $"{text} (date {date.Value:yyyy-MM-dd})" : text);
                }
                // Adding one gives the 1-based row number shown in Excel.
                Console.WriteLine($"Row {r + 1}: {string.Join(" | ", cells)}");
                rows++;
            }

            var model = new ValidateImportModel { Workbook = workbook, TotalRecords = rows };
            Console.WriteLine($"TotalRecords: {model.TotalRecords}");
        }
    }
}
