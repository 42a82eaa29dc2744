/// <summary>
/// The base of the data a list row is built from (one instance a row); each list's row data derives
/// from it with what its rows show.
/// </summary>
public class VellaVexPropData
{
}
