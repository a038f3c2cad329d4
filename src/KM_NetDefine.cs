using UnityEngine;
/// <summary>
/// Holds a global mode flag; it is not const, so any code can change it at runtime.
/// </summary>
public class KM_NetDefine {

	//False release, true debug
	public static bool __Debug__ = true;

}
