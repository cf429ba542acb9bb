/// <summary>
/// Which way Kanchaplayer sends a marble: toward the drag point, or away from it.
/// </summary>
public enum SnapDir
{
    toward,
    away
}
