/*
 * Declares an empty model class; it has no members at all.
 */
namespace Selvania.Model
{
    public class sv_CommissionModel
    {
    }
}
