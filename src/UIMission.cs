using UnityEngine;

/// <summary>
/// The missions screen. Its list shows either achievements or tasks.
/// </summary>
public class UIMission : MonoBehaviour
{
	public enum ContentType
	{
		None,
		Achieve,
		Task
	}
}
