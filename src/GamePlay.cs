/*
 * Keeps the ball count and playing flag behind a static Instance; each Awake points Instance at
 * the newest GamePlay, replacing any earlier one.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour
{
    public static GamePlay Instance;
    public Sprite[] backgrounds;
    public int balls;
    public bool isPlaying;

    private void Awake()
    {
        Instance = this;
    }

    public void ContinuePlaying()
    {
        isPlaying = true;
    }

    public void ContinuePlayingAdd5Balls()
    {
        balls += 5;
        ContinuePlaying();
    }
}
