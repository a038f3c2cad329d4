/*
 * Passes each message straight to Unity's Debug.Log console output.
 */
using UnityEngine;

public class KM_Debug {

	public static void Log(string log)
	{
		Debug.Log (log);
	}
}
