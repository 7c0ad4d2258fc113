using UnityEngine;

public class LineDisplayInfo  {

    int _lineNumber;

    public LineDisplayInfo(int lineNumber){
        this.lineNumber = lineNumber;
    }

    /// <summary>
    /// Publicly read-only; only the constructor sets it, so the number stays fixed once created.
    /// </summary>
    public int lineNumber {
        get {
            return this._lineNumber;
        }
        private set {
            this._lineNumber = value;
        }
    }

}
