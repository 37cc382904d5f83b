/*
 * Each frame, places this marker over the Game's selected object, shifted 0.1 toward negative z,
 * or parks it far off when nothing is selected.
 */
using UnityEngine;

public class LJ_Select_Mark : MonoBehaviour {

    public Game LJ_Game_CS;

    void Start ()
    {

    }

    void Update ()
    {
        if (LJ_Game_CS.selected == null)
        {
            

            transform.position = new Vector3(0.0f ,10000.0f , 0.0f);

        }
        else
        {

            transform.position = LJ_Game_CS.selected.transform.position + new Vector3(0.0f,0.0f,-0.1f);

        }

    }
}
