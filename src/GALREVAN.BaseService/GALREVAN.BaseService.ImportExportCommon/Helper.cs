/*
 * Turns spreadsheet content into import values: dates are tried day-first under a Vietnamese
 * culture, then from their first ten characters; NPOI cells become strings by cell type, and null
 * or unhandled cells give empty text.
 */
using NPOI.SS.UserModel;
using System;
using System.Globalization;

namespace GALREVAN.BaseService.ImportExportCommon
{
    public static class Helper
    {
        public static DateTime? TryParseDateTime(string dateTimeStr)
        {
            try
            {
                CultureInfo cultureinfo = new CultureInfo("vi-vn");
                // Sets day-first short dates on this new culture instance so slash-separated dates
                // read day/month/year.
                cultureinfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                if (DateTime.TryParse(dateTimeStr, cultureinfo.DateTimeFormat, DateTimeStyles.None, out DateTime date))
                {
                    return date;
                }
                // This fallback parses only the first ten characters, using the current culture.
                // Text shorter than ten throws in Substring and ends in the catch, which returns
                // null.
                if (!string.IsNullOrEmpty(dateTimeStr) && DateTime.TryParse(dateTimeStr.Substring(0, 10), out DateTime dateTime))
                {
                    return dateTime;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }
        public static string ConvertCellValueToString(ICell cell)
        {
            if (cell == null)
            {
                return string.Empty;
            }
            switch (cell.CellType)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Numeric:
                    // This is formatted with the current culture. Formula and boolean cells fall
                    // to the default branch and give empty text.
                    return cell.NumericCellValue.ToString();
                case CellType.Blank:
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }
    }
}
