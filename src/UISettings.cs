/*
 * Carries the chosen difficulty level, default 1, across scene loads.
 */
using UnityEngine;

public class UISettings : MonoBehaviour 
{
	public int level = 1;

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
}
