/*
 * Counts goals in static scores that reset when the scene starts and copies them to two score
 * labels. At 11 points it shows a winner message and freezes time.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static int player1_Score;
    public static int player2_Score;

    public Score_Script leftScore;
    public Score_Script rightScore;

    public WinnerScript endscene;

    private string nyertes;

    public GameEndScene_Script ges;

    public void Start()
    {
        player1_Score = 0;
        player2_Score = 0;
       
        // Restores time after a previous match froze it with timeScale 0, because that setting
        // persists across scene loads.
        Time.timeScale = 1;
        
    }
    public void OnScoreZoneReached(int id)
    {
        // Ids other than 1 and 2 change no score but still refresh both labels.
        if (id == 1)
        {
            player1_Score++;
        }

        if (id == 2)
        {
            player2_Score++;
        }
        UpdateScore();
    }

    

    private void UpdateScore()
    {
        leftScore.SetScore(player1_Score);
        rightScore.SetScore(player2_Score);
        if (player1_Score == 11)
        {   
            nyertes = "Kettes játékos nyert";
            Winner();
        }
        if (player2_Score == 11)
        {
            nyertes = "Egyes játékos nyert";
            Winner();
        }
    }

    private void Winner()
    {
        endscene.WinnerText(nyertes);
        Time.timeScale = 0;
    }
}
