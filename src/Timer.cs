/*
 * Times a run between two trigger entries: the first entry starts counting, the next entry stops
 * it. Every frame the current value is shown as minutes:seconds:milliseconds.
 */
using UnityEngine;

public class Timer : MonoBehaviour
{
    public TextMesh timerText;
    public TextMesh Mesh1;
    public TextMesh Mesh2;
    public float timeValue = 0;
    public bool timeOn = false;
    void Update()
    {
        if (timeOn == true)
        {
            timeValue += Time.deltaTime;
        }
        DisplayTime(timeValue);
    }

    void OnTriggerEnter(Collider other)
    {
        // After starting, timeValue stays above zero, so every later entry only stops the clock.
        if (timeValue <= 0)
        {
            timeOn = true;
            Mesh1.text = "Starting Clock....";
        }
        else if (timeValue > 0)
        {
            timeOn = false;
            Mesh2.text = "Stopping Clock...";
        }
    }

    void DisplayTime(float timeToDisplay)
    {
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);
        // For example, 75.5 s gives 1 minute, 15 seconds and 500 ms, which displays as
        // "01:15:500".
        float milliseconds = Mathf.FloorToInt((timeToDisplay % 1) * 1000);

        timerText.text = string.Format("{0:00}:{1:00}:{2:000}", minutes, seconds, milliseconds);
    }
}
