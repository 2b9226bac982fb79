/*
 * Xunit tests for unmanaged ownership rules: either disposal path of the reader must free and null
 * every pointer field, wide-string copies must own a separate buffer that destroy clears, and
 * handle copies must retarget the destination's own GCHandle. Each test builds raw pointers or
 * GCHandle values directly and casts them to the handle types.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class Tests
{
    [Theory, InlineData(true), InlineData(false)]
    public unsafe void DisposeOrFinalizerFreesAndClearsEveryBlockOnce(bool dispose)
    {
        var reader = new IxtaBexObjReader
        {
            Vertices = Block<CArArray>(), Normals = Block<CArArray>(), TexCoords = Block<CArArray>(),
            m_pArena = Block<CArArena>(), m_pHashTable = Block<CArArray>(), m_pHashArena = Block<CArArena>(),
            Faces = Block<CArArray>(), Meshes = Block<CArArray>(), Materials = Block<CArArray>(),
        };
        if (dispose)
        {
            reader.Dispose();
        }
        else
        {
            // Finalize is protected, so reflection invokes it to test the finalizer path without
            // waiting for garbage collection.
            typeof(IxtaBexObjReader).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(reader, null);
        }
        foreach (var field in typeof(IxtaBexObjReader).GetFields().Where(f => f.FieldType.IsPointer))
        {
            Assert.True(Pointer.Unbox(field.GetValue(reader)) == null, field.Name);
        }
        // A second Dispose after every field was nulled must not fail.
        reader.Dispose();
    }

    /// <summary>
    /// Eight uninitialized bytes per field give each one a distinct non-null pointer.
    /// </summary>
    private static unsafe T* Block<T>() where T : unmanaged => (T*)Marshal.AllocHGlobal(8);

    [Fact]
    public unsafe void WideStringCopyOwnsItsTextAndDestroyClears()
    {
        IntPtr* source = stackalloc IntPtr[2];
        IntPtr* target = stackalloc IntPtr[2];
        source[0] = Marshal.StringToHGlobalUni("obj");
        target[0] = Marshal.StringToHGlobalUni("old");
        AcDMMWideString.CopyAssign((AcDMMWideString*)target, (AcDMMWideString*)source);
        // Self-assignment must still leave a readable copy.
        AcDMMWideString.CopyAssign((AcDMMWideString*)target, (AcDMMWideString*)target);
        Assert.NotEqual(source[0], target[0]);
        Assert.Equal("obj", Marshal.PtrToStringUni(target[0]));
        AcDMMWideString.Destroy((AcDMMWideString*)target);
        Assert.Equal(IntPtr.Zero, target[0]);
    }

    [Fact]
    public unsafe void HandleCopiesPointOwnHandleAtSourceObject()
    {
        IntPtr own = GCHandle.ToIntPtr(GCHandle.Alloc(null)), target = own;
        IntPtr a = GCHandle.ToIntPtr(GCHandle.Alloc("a")), b = GCHandle.ToIntPtr(GCHandle.Alloc("b"));
        NativeHandleA.CopyAssign((NativeHandleA*)&target, (NativeHandleA*)&a);
        Assert.Equal("a", GCHandle.FromIntPtr(target).Target);
        NativeHandleB.CopyAssign((NativeHandleB*)&target, (NativeHandleB*)&b);
        Assert.Equal("b", GCHandle.FromIntPtr(own).Target);
        // The destination keeps its original handle value.
        Assert.Equal(own, target);
    }
}
