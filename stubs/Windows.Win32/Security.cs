// Stands in for CsWin32's SECURITY_ATTRIBUTES, which the program passes to CreateFile only as null.
namespace Windows.Win32.Security
{
    /// <summary>CreateFile's optional security attributes; the program passes none, so no field is kept.</summary>
    public struct SECURITY_ATTRIBUTES
    {
    }
}
