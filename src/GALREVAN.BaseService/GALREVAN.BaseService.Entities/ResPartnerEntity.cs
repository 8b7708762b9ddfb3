/*
 * Declares an empty entity class that holds no data or behavior.
 */
namespace GALREVAN.BaseService.Entities
{
    public class ResPartnerEntity
    {
    }
}
