using GALREVAN.BaseService.Entities;
using System.Collections.Generic;

namespace GALREVAN.BaseCategoryService.Business
{
    /// <summary>
    /// Model trả về từ response 
    /// </summary>

    public class BaseCategoryResponseImportModel
    {
        /// <summary>
        /// Tổng số bản ghi
        /// </summary>
        public int TotalRecords { get; set; }

        /// <summary>
        ///  Danh sách
        /// </summary>
        public List<BaseCategoryEntity> BaseCategories { get; set; } = null;
        /// <summary>
        /// Valid Template
        /// </summary>
        public bool ValidTemplate { get; set; }
    }
}
