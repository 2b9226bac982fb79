/// <summary>
/// Empty value type, used here only as a pointer's target type.
/// </summary>
public struct CArArena
{
}
