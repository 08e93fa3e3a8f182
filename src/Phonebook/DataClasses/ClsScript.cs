/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Phonebook.DataClasses
{
    public class ClsScript
    {
        public ClsScript()
        {
        }
    }
}
