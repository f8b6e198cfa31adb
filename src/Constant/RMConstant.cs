/*
 * Declares RMConstant, a class in this namespace with no members.
 */
namespace BririRex.Constant
{
    public class RMConstant
    {
        
    }
}
