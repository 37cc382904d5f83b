/*
 * Holds the Text slots a cell uses to show its small note digits.
 */
using UnityEngine;
using UnityEngine.UI;

public class LJ_Small_Number_All : MonoBehaviour
{
    public Text[] LJ_Pen_Number_TextS;
}
