/// <summary>
/// Empty value type, serving here only as the target of pointers.
/// </summary>
public struct CArArray
{
}
