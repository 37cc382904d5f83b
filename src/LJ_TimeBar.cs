/*
 * Shrinks a bar object horizontally in proportion to the remaining game time while keeping its
 * left edge in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class LJ_TimeBar : MonoBehaviour
{
    //進度條處理的對象
    public GameObject LJ_Target_GO;
    float lj_target_initX = 1f;
    float lj_target_ScaleX = 1f;
    float lj_target_MaxScaleX = 1;
    float lj_target_PositionX;

    void Awake()
    {
        // Awake forces the bar to x 0 and scale 1, so initX is always 0 and the full scale is
        // always 1.
        LJ_Target_GO.transform.localPosition = new Vector3(0, 0f, -8.1f);
        LJ_Target_GO.transform.localScale = new Vector3(1, 1, 1);
        lj_target_initX = LJ_Target_GO.transform.localPosition.x;
        lj_target_MaxScaleX = LJ_Target_GO.transform.localScale.x;
    }
    //修改時間條
    public void LJ_ChangeTimeBar_FUN(float lj_NowGameTime, float lj_MaxGameTime)
    {
        lj_target_ScaleX = lj_target_MaxScaleX * (lj_NowGameTime / lj_MaxGameTime);
        // Shifts the center by half the lost width to pin the left edge, assuming a centered
        // pivot. For example, 30 of 60 seconds gives scale 0.5 and x -0.25, which leaves the left
        // edge at -0.5.
        lj_target_PositionX = (lj_target_ScaleX - lj_target_MaxScaleX) * 0.5f+ lj_target_initX;

        LJ_Target_GO.transform.localPosition = new Vector3(lj_target_PositionX, LJ_Target_GO.transform.localPosition.y,
            LJ_Target_GO.transform.localPosition.z);
        LJ_Target_GO.transform.localScale = new Vector3(lj_target_ScaleX, LJ_Target_GO.transform.localScale.y,
            LJ_Target_GO.transform.localScale.z);
    }
}
