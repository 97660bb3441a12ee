/*
 * Loads the scene named Game by name rather than by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartGame_Script : MonoBehaviour
{
    public void Button()
    {
        SceneManager.LoadScene("Game");
    }
}
