/// <summary>
/// Native struct with only a copy-assignment hook, which passes both pointers on to Module1.atj.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct NativeHandleA
{
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyAssign(NativeHandleA* target, NativeHandleA* source)
    {
        Module1.atj(target, source);
    }
}
