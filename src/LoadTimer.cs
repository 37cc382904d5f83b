/*
 * Fades the logo from transparent to opaque over delay seconds, then loads the Game scene; with
 * delay 2, alpha is 0.5 after one second.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadTimer : MonoBehaviour
{
	public float delay;
	private float timer;
	public Image logo;
    
	void Update()
	{
		if(timer<delay)
		{
			timer+= Time.deltaTime;
			if(timer>delay)
			{
				timer = delay;
			}
			logo.color = new Color(1,1,1,timer/delay);
		}
		else
		{
			logo.color = new Color(1,1,1,1);
			Application.LoadLevel("Game");
		}
	}
}
