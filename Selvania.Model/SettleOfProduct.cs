/*
 * Declares an empty model class with nothing stored or computed.
 */
namespace Selvania.Model
{
    public class SettleOfProduct
    {
    }
}
