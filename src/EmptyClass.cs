/*
 * Declares an empty public class with no members or behavior.
 */
namespace ClassLibrary1
{
    public class EmptyClass
    {
    }
}
