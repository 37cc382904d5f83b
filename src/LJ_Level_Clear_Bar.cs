/*
 * Only holds an Inspector-assigned LJ_TimeBar reference and has no behavior.
 */
using UnityEngine;

public class LJ_Level_Clear_Bar : MonoBehaviour {
	public LJ_TimeBar LJ_TimeBar_CS;

}
