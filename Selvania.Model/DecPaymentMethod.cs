/*
 * Declares an empty model class with no members or behavior.
 */
namespace Selvania.Model
{
    public class DecPaymentMethod
    {
    }
}
