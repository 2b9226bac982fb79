[System.Runtime.CompilerServices.NativeCppClass]
public struct CArArray
{
}
