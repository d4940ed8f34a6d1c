/*
 * Declares an empty model class that holds no fields or methods.
 */
namespace Selvania.Model
{
    public class GoodsInfo
    {
    }
}
