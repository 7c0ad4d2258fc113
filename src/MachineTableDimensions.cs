
/// <summary>
/// Holds a machine table's column count, exactly as given to the constructor.
/// </summary>
public class MachineTableDimensions {

	public int numOfColumns;

	public MachineTableDimensions(int numOfColumns) {
		this.numOfColumns = numOfColumns;
	}
}
