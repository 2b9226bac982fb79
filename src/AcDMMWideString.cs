/// <summary>
/// Fixed 12-byte native struct whose copy-assignment and destruction are handed to Module1 helpers
/// as raw pointers, so each pointer must address a valid instance.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 0xc)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct AcDMMWideString
{
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyAssign(AcDMMWideString* target, AcDMMWideString* source)
    {
        Module1.aed(target, source);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void Destroy(AcDMMWideString* target)
    {
        Module1.aef(target);
    }
}
