public partial class IxtaBexObjReader : System.IDisposable
{
    /// <summary>
    /// Each of the nine pointer fields is released with Marshal.FreeHGlobal in axf, so any non-null
    /// value must come from Marshal.AllocHGlobal.
    /// </summary>
    public unsafe CArArray* Vertices;
    public unsafe CArArray* Normals;
    public unsafe CArArray* TexCoords;
    public unsafe CArArena* m_pArena;
    public unsafe CArArray* m_pHashTable;
    public unsafe CArArena* m_pHashArena;
    public unsafe CArArray* Faces;
    public unsafe CArArray* Meshes;
    public unsafe CArArray* Materials;
    public int m_nMeshVerts;
    public string m_pMtlFileName;
    /// <summary>
    /// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
    /// </summary>
    ~IxtaBexObjReader()
    {
        this.Dispose(false);
    }
    private void ReleaseManaged()
    {
        this.axf();
    }
    private unsafe void axf()
    {
        IxtaBexObjReader.Free(ref this.Vertices);
        IxtaBexObjReader.Free(ref this.Normals);
        IxtaBexObjReader.Free(ref this.TexCoords);
        IxtaBexObjReader.Free(ref this.m_pArena);
        IxtaBexObjReader.Free(ref this.m_pHashTable);
        IxtaBexObjReader.Free(ref this.m_pHashArena);
        IxtaBexObjReader.Free(ref this.Faces);
        IxtaBexObjReader.Free(ref this.Meshes);
        IxtaBexObjReader.Free(ref this.Materials);
    }
    /// <summary>
    /// Frees the block and then nulls the field, so a later release passes null, which FreeHGlobal
    /// ignores, and disposing twice is harmless.
    /// </summary>
    private static unsafe void Free<T>(ref T* block) where T : unmanaged
    {
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)block);
        block = null;
    }
    /// <summary>
    /// Both branches end in axf, so there are no managed objects that get released separately.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseManaged();
        }
        else
        {
            this.axf();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        // Skips the finalizer, since the native blocks are already freed.
        System.GC.SuppressFinalize(this);
    }
}
