/*
 * Holds the result of a base category import: the record count, the parsed category entities and
 * whether the template matched.
 */
using GALREVAN.BaseService.Entities;
using System.Collections.Generic;

namespace GALREVAN.BaseService.ImportExportCommon.Models
{
    public class BaseCategoryResponseImportModel
    {
        public int TotalRecords { get; set; }
        public List<BaseCategoryEntity> BaseCategories { get; set; }
        public bool ValidTemplate { get; set; }
    }
}
