// Stand-in for System.DateOnly, which net48 lacks. The 002 cloud model classes use it only as a
// property type and call none of its members.
namespace System
{
    public readonly struct DateOnly
    {
    }
}
