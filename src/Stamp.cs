/*
 * Plays a stamp animation. While runTimer is set, timer climbs from 0 to 1 at speed per second,
 * scaling the rect from startScale to 1 and rotating it from 0 to maxRotation. On the frame after
 * timer reaches 1, it calls PlayStamp on the Game under Canvas once and stops.
 * LJ_Finish_Animation_Init_FUN rewinds it for another run.
 */
using UnityEngine;

public class Stamp : MonoBehaviour {

    public float startScale;
    public float speed;
    public float maxRotation;
    private float stampRotation;
    public float timer;
    public bool runTimer;

    void Awake()
    {
        
        GetComponent<RectTransform>().localScale = new Vector3(startScale, startScale, 1);
        // The rotation target is read only once, so later changes to maxRotation have no effect.
        stampRotation = maxRotation;
    }

    void Start () 
    {
    
    }

    void Update () 
    {

        if (runTimer)
        {
            // With speed 2, the run lasts half a second.
            if (timer < 1)
            {
                timer += speed * Time.deltaTime;
                if (timer > 1)
                {
                    timer = 1;
                }
                GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(startScale, 1, timer), Mathf.Lerp(startScale, 1, timer), 1);
                GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, Mathf.Lerp(0, stampRotation, timer));
            }
            else
            {

                GameObject.Find("Canvas").GetComponent<Game>().PlayStamp(); 
               

                GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(startScale, 1, timer), Mathf.Lerp(startScale, 1, timer), 1);
                GetComponent<RectTransform>().localRotation = Quaternion.Euler(0, 0, Mathf.Lerp(0, stampRotation, timer));

                runTimer = false;
               
            }
        }

    }

    public void LJ_Finish_Animation_Init_FUN ()
    {

        runTimer = false;
        timer = 0;

        GetComponent<RectTransform>().localScale = new Vector3(startScale, startScale, 1);

    }
}
