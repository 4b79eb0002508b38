/*
 * Shows star countdown thresholds for the current level and plays star tweens as the rule's time
 * passes them. Start reads three thresholds from the current level's data and launches DetactTime,
 * which displays each target as mm:ss and waits for each in turn before showing the next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class ShowUIStarsContr : MonoBehaviour
{
    public CarParkGameRule carParkGameRule;
    public Text StarText;
    public float  s1Time;
    public float s2Time;
    public float s3Time;
    // Start is called before the first frame update
    public void Start()
    {
        s1Time = Main.Sington().GetNowLevelData(Main.Sington().GetUserData().nowlevel).g1st;
        s2Time= Main.Sington().GetNowLevelData(Main.Sington().GetUserData().nowlevel).g2st;
        s3Time= Main.Sington().GetNowLevelData(Main.Sington().GetUserData().nowlevel).g3st;
        StartCoroutine(DetactTime());
    }
    [ContextMenu(" FreshStar()")]
    public void FreshStar()
    {
        // Stopping all coroutines first keeps a second DetactTime from running alongside the old
        // one.
        StopAllCoroutines();
        Start();
    }
    void _FreashTime(float time,Text text)
    {
        // Fractions are truncated, so 125.7 gives m=2, s=5 and displays "02:05".
        int m= (int)(time / 60);
        int s = (int)(time - (m * 60));
        text.text= m.ToString("00") + ":" + s.ToString("00");
    }
    IEnumerator DetactTime()
    {
        _FreashTime(s3Time, StarText);
        // Checked once per frame; the loop ends once time is at or below s3Time, so s3, s2 and s1
        // are checked strictly in that order.
        while (carParkGameRule.time>s3Time)
        {
            yield return null;
        }
        UITween.ShowTween("ShowStar3");
        _FreashTime(s2Time, StarText);
        while (carParkGameRule.time>s2Time)
        {
            yield return null;
        }
        UITween.ShowTween("ShowStar2");
        _FreashTime(s1Time, StarText);
        while (carParkGameRule.time >s1Time)
        {
            yield return null;
        }
        UITween.ShowTween("ShowStar1");
        _FreashTime(s1Time, StarText);

    }
}
