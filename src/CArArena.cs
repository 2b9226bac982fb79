[System.Runtime.CompilerServices.NativeCppClass]
public struct CArArena
{
}
