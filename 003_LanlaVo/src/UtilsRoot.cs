/*
 * Declares UtilsRoot, an empty public class with no members or behavior.
 */
namespace LanlaVo
{
    public class UtilsRoot
    {
    }
}
