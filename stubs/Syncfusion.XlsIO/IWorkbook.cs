// Stand-in for Syncfusion's XlsIO (a paid package): only the workbook type that the models name.
namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Has no members here, unlike Syncfusion's.
    /// </summary>
    public interface IWorkbook
    {
    }
}
