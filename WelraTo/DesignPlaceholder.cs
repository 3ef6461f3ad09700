/*
 * Declares an empty public class that has no members or behaviour.
 */
namespace WelraTo
{
    public class DesignPlaceholder
    {
    }
}
