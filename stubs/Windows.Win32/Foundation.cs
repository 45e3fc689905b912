// Stands in for CsWin32's Win32 BOOL and BOOLEAN, which the program reads as bool.
namespace Windows.Win32.Foundation
{
    /// <summary>Win32 BOOL: a 32-bit integer, nonzero meaning true.</summary>
    public readonly struct BOOL
    {
        internal BOOL(bool value)
        {
            Value = value ? 1 : 0;
        }

        private int Value { get; }

        public static implicit operator bool(BOOL value) => value.Value != 0;
    }

    /// <summary>Win32 BOOLEAN: one byte, nonzero meaning true.</summary>
    public readonly struct BOOLEAN
    {
        internal BOOLEAN(bool value)
        {
            Value = value ? (byte)1 : (byte)0;
        }

        private byte Value { get; }

        public static implicit operator bool(BOOLEAN value) => value.Value != 0;
    }
}
