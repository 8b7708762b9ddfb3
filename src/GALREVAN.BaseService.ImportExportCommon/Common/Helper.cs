/*
 * Turns spreadsheet import input into typed values: date text into a nullable DateTime and NPOI
 * cells into strings. Neither helper throws; a failure yields null or an empty string.
 */
using NPOI.SS.UserModel;
using System;
using System.Globalization;

namespace GALREVAN.BaseService.Common
{
    public static class Helper
    {
        /// <summary>
        /// Parse string to DateTime
        /// </summary>
        /// <returns> value type:DateTime</returns>
        public static DateTime? TryParseDateTime(string dateTimeStr)
        {
            try
            {

                // Forcing dd/MM/yyyy makes day/month/year text parse day first.
                var cultureInfo = new CultureInfo("vi-vn");
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                if (DateTime.TryParse(dateTimeStr, cultureInfo.DateTimeFormat, DateTimeStyles.None, out DateTime result))
                {
                    return result;
                }
                else if (!string.IsNullOrEmpty(dateTimeStr) && DateTime.TryParse(dateTimeStr.Substring(0, 10), out DateTime checkDate))
                {
                    // This fallback retries only the first 10 characters with the current culture,
                    // dropping any trailing part; shorter input makes Substring throw, which the
                    // catch turns into null.
                    return checkDate;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>Convert cell value from cell excel to string</summary>
        /// <param name="cell">cell</param>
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
                    // Date-formatted numeric cells also land here, as their raw serial number.
                    return cell.NumericCellValue.ToString();
                case CellType.Blank:
                    return string.Empty;
                default:
                    // Formula, boolean and error cells also return an empty string.
                    return string.Empty;
            }
        }


    }
}
