/*
 * Empty abstract base that every entity class here derives from.
 */
namespace Picolario_Log_Viewer.BusinessEntities.Core
{
    public abstract class BaseEntity
    {
        protected BaseEntity()
        {
        }
    }
}
