/*
 * Menu button handlers that load scenes by build index relative to the active scene. The
 * difficulty choices set the ball's static launch speed first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class MainMenu_Script : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex+1);
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    public void BackToMainMenu()
    {
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Loads the scene three build slots after the current one.
    /// </summary>
    public void i()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex+3);
    }

    public void Easy()
    {
        // Set before loading so that the ball in the next scene reads this value when it launches.
        Ball_Script.movementspeed = 4;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void Normal()
    {
        Ball_Script.movementspeed = 7;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void Hard()
    {
        Ball_Script.movementspeed = 12;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

}
