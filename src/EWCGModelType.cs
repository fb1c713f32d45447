/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGModelType {
	NONE,
	MODEL_2D,
	MODEL_3D
}
