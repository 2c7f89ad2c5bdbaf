using UnityEngine;

public class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour
{
	public static T instance { get; private set; }

	protected virtual void Awake()
	//registers this script as the one live T
	{
		SingletonMono<T>.instance = this as T;
	}
}
