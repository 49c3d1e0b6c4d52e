/*
 * Starts a stopwatch on the first trigger entry. While it is off, the value is held at zero each
 * frame, and once on it keeps counting. The value is shown every frame as
 * minutes:seconds:milliseconds.
 */
using UnityEngine;

public class Timer2 : MonoBehaviour
{
    public TextMesh timerText;
    public TextMesh Mesh1;
    public float timeValue = 0;
    public bool timeOn = false;
    void Update()
    {
        if (timeOn == true)
        {
            timeValue += Time.deltaTime;
        }
        else
        {
            timeValue = 0;
        }
        DisplayTime(timeValue);
    }

    void OnTriggerEnter(Collider other)
    {
        // No code here sets timeOn back to false.
        timeOn = true;
        Mesh1.text = "fffffffff";
    }

    void DisplayTime(float timeToDisplay)
    {
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);
        float milliseconds = Mathf.FloorToInt((timeToDisplay % 1) * 1000);

        timerText.text = string.Format("{0:00}:{1:00}:{2:000}", minutes, seconds, milliseconds);
    }
}
