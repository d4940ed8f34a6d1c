/*
 * Declares an empty model class carrying no data or logic.
 */
namespace Selvania.Model
{
    public class sv_userconfig
    {
    }
}
