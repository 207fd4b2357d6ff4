// Stands in for namespaces of Android and its support library that the app names in a using
// directive but takes nothing from.
namespace Android.Support.V4.Widget
{
    internal static class Placeholder
    {
    }
}

namespace Android.Text.Method
{
    internal static class Placeholder
    {
    }
}
