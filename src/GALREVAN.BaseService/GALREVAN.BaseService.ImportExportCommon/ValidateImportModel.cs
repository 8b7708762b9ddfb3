/*
 * Same shape as the XlsIO-based model, but holds an NPOI XSSFWorkbook, which works with .xlsx
 * workbooks.
 */
using NPOI.XSSF.UserModel;
using GALREVAN.BaseService.Entities;
using System.Collections.Generic;

namespace GALREVAN.BaseService.ImportExportCommon
{
    public class ValidateImportModel
    {
        public XSSFWorkbook Workbook
        { get; set; }
        public bool ValidTemplate { get; set; }
        /// <summary>
        /// Both lists have no initializer, so they stay null until a caller assigns them.
        /// </summary>
        public List<ResPartnerEntity> ListResPartnerValid { get; set; }
        public List<BaseCategoryEntity> ListBaseCategoryValid { get; set; }
        public int TotalRecords { get; set; }

    }
}
