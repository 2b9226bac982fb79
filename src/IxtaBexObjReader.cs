public partial class IxtaBexObjReader : System.IDisposable
{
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
    private void ReleaseManaged()
    {
        this.axf();
    }
    /// <summary>
    /// Both branches call axf, so native memory is released whether disposal comes from Dispose or
    /// from finalization; only the managed path goes through ReleaseManaged.
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
        // Suppressing finalization after a full dispose keeps axf from running a second time on
        // the same native buffers.
        System.GC.SuppressFinalize(this);
    }
}
