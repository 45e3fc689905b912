namespace SSU
{
    public static class Extensions
    {
        /// <summary>
        /// Trim that passes null through instead of throwing.
        /// </summary>
        public static string NullTrim(this string value)
        {
            return value?.Trim();
        }
    }
}

// Namespaces the files import without using anything from them yet.
namespace SSU.Components { }
namespace SSU.Resources.Menus { }
namespace SSU.Messaging.TraceEngine { }
