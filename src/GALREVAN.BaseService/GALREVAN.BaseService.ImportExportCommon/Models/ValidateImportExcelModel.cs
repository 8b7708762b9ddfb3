/*
 * Holds the validation output of an Excel import: a Syncfusion XlsIO workbook, the partner and
 * category entities that passed, the record total and a template-match flag.
 */
using NPOI.XSSF.UserModel;
using GALREVAN.BaseService.Entities;
using Syncfusion.XlsIO;
using System.Collections.Generic;

namespace GALREVAN.BaseService.ImportExportCommon.Models
{
    public class ValidateImportExcelModel
    {
        public IWorkbook Workbook { get; set; }
        public List<ResPartnerEntity> ListResPartnerValid { get; set; }
        public List<BaseCategoryEntity> ListBaseCategoryValid { get; set; }
        public int TotalRecords { get; set; }
        public bool ValidTemplate { get; set; }
    }
}
