/*
 * Bundles a Syncfusion XlsIO workbook with a template validity flag, partner and category entity
 * lists, and a record count.
 */
namespace GALREVAN.BaseService.ImportExportCommon
  {
  using GALREVAN.BaseService.Entities;
  using Syncfusion.XlsIO;
  using System.Collections.Generic;



  public class ValidateImportExcelModel
  {
    /// <summary>
    /// Typed as the XlsIO interface, unlike the NPOI workbook in the sibling model.
    /// </summary>
    public IWorkbook Workbook
    { get; set; }
    public bool ValidTemplate { get; set; }
    public List<ResPartnerEntity> ListResPartnerValid { get; set; }
    public List<BaseCategoryEntity> ListBaseCategoryValid { get; set; }
    public int TotalRecords { get; set; }
  }
}
