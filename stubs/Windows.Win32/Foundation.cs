// Stands in for the CsWin32-generated Windows API layer and the disk device behind it, answering from the machine file named by SSU_MACHINE.
namespace Windows.Win32.Foundation
{
    /// <summary>Win32 BOOL: a 32-bit integer, nonzero meaning true.</summary>
    public readonly struct BOOL
    {
        public BOOL(bool value)
        {
            Value = value ? 1 : 0;
        }

        public int Value { get; }

        public static implicit operator bool(BOOL value) => value.Value != 0;

        public static implicit operator BOOL(bool value) => new BOOL(value);
    }

    /// <summary>Win32 BOOLEAN: one byte, nonzero meaning true.</summary>
    public readonly struct BOOLEAN
    {
        public BOOLEAN(bool value)
        {
            Value = value ? (byte)1 : (byte)0;
        }

        public byte Value { get; }

        public static implicit operator bool(BOOLEAN value) => value.Value != 0;

        public static implicit operator BOOLEAN(bool value) => new BOOLEAN(value);
    }
}
