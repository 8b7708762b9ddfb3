/*
 * Runs the same xUnit theories against two Helper classes, so their date parsing and cell-to-text
 * conversion must match. Their static methods are called by name through reflection.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using Xunit;

namespace GALREVAN.BaseService.ImportExportCommon.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Each entry makes every theory below run once per helper type.
        /// </summary>
        public static TheoryData<Type> Helpers => new TheoryData<Type>
        {
            typeof(GALREVAN.BaseService.Common.Helper),
            typeof(GALREVAN.BaseService.ImportExportCommon.Helper),
        };

        /// <summary>
        /// GetMethod by name alone needs a single public overload. A null target only works for
        /// static methods.
        /// </summary>
        private static object Call(Type helper, string method, object argument)
        {
            return helper.GetMethod(method).Invoke(null, new[] { argument });
        }

        [Theory]
        [MemberData(nameof(Helpers))]
        public void TryParseDateTime_ReadsVietnameseDateOrFirstTenCharacters(Type helper)
        {
            var christmas = new DateTime(2024, 12, 25);
            // Day/month/year text and a yyyy-MM-dd prefix with trailing characters both give 25
            // December 2024.
            Assert.Equal(christmas, Call(helper, "TryParseDateTime", "25/12/2024"));
            Assert.Equal(christmas, Call(helper, "TryParseDateTime", "2024-12-25xyz"));
            // Unparseable, short, empty and null inputs must all return null rather than throw.
            Assert.Null(Call(helper, "TryParseDateTime", "not a date at all"));
            Assert.Null(Call(helper, "TryParseDateTime", "abc"));
            Assert.Null(Call(helper, "TryParseDateTime", ""));
            Assert.Null(Call(helper, "TryParseDateTime", null));
        }

        [Theory]
        [MemberData(nameof(Helpers))]
        public void ConvertCellValueToString_ReadsEachCellType(Type helper)
        {
            using var workbook = new XSSFWorkbook();
            var row = workbook.CreateSheet().CreateRow(0);
            row.CreateCell(0).SetCellValue("Hà Nội");
            row.CreateCell(1).SetCellValue(42);
            row.CreateCell(2, CellType.Blank);
            row.CreateCell(3).SetCellValue(true);

            Assert.Equal("Hà Nội", Call(helper, "ConvertCellValueToString", row.GetCell(0)));
            // The numeric 42 must print with no decimal part.
            Assert.Equal("42", Call(helper, "ConvertCellValueToString", row.GetCell(1)));
            Assert.Equal("", Call(helper, "ConvertCellValueToString", row.GetCell(2)));
            // Cell 4 was never created, so GetCell returns null, and the helper must still give an
            // empty string.
            Assert.Equal("", Call(helper, "ConvertCellValueToString", row.GetCell(4)));
            // The true boolean cell is also expected to read as an empty string.
            Assert.Equal("", Call(helper, "ConvertCellValueToString", row.GetCell(3)));
        }
    }
}
