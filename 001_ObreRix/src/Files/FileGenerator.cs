/*
 * Holds FileGenerator, an empty class with no members.
 */
namespace ObreRix.Files
{
    using System.Data.Linq;

    public class FileGenerator
    {

    }
}
