/// <summary>
/// Native struct with only a copy-assignment hook, which passes both pointers on to Module1.apb.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeHandleB
{
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyAssign(NativeHandleB* target, NativeHandleB* source)
    {
        Module1.apb(target, source);
    }
}
