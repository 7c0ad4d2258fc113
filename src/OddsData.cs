
/// <summary>
/// Holds the SYMBOLS enum, which has no named values, so callers cast integers.
/// </summary>
public class OddsData {

	public enum SYMBOLS {
	}
}
