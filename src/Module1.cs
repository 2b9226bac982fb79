/// <summary>
/// Copy-assign and destroy helpers for handles whose first word is a pointer. A wide-string handle
/// owns an unmanaged UTF-16 buffer that copying duplicates and destroying frees and zeros; the
/// other two handle kinds wrap a GCHandle whose target a copy rebinds.
/// </summary>
internal static class Module1
{
    internal static unsafe void aed(AcDMMWideString* target, AcDMMWideString* source)
    {
        // Duplicating before freeing keeps self-assignment working, since source may equal target.
        System.IntPtr copy = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(System.IntPtr*)source));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(*(System.IntPtr*)target);
        *(System.IntPtr*)target = copy;
    }
    internal static unsafe void aef(AcDMMWideString* target)
    {
        System.Runtime.InteropServices.Marshal.FreeHGlobal(*(System.IntPtr*)target);
        *(System.IntPtr*)target = System.IntPtr.Zero;
    }
    internal static unsafe void atj(NativeHandleA* target, NativeHandleA* source)
    {
        Module1.CopyHandleTarget((System.IntPtr*)target, (System.IntPtr*)source);
    }
    internal static unsafe void apb(NativeHandleB* target, NativeHandleB* source)
    {
        Module1.CopyHandleTarget((System.IntPtr*)target, (System.IntPtr*)source);
    }
    private static unsafe void CopyHandleTarget(System.IntPtr* target, System.IntPtr* source)
    {
        // The destination handle stays the same; only the object it refers to changes.
        var handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*target);
        handle.Target = System.Runtime.InteropServices.GCHandle.FromIntPtr(*source).Target;
    }
}
