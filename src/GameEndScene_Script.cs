/*
 * Shows the button only after either static score reaches exactly 11, checking every frame.
 */
using UnityEngine;

public class GameEndScene_Script : MonoBehaviour
{
    public GameObject button;

    public void Start()
    {
        button.SetActive(false);
    }

    public void Update()
    {
        if(GameManager.player1_Score==11 || GameManager.player2_Score == 11)
        {
            button.SetActive(true);
        }
    }
}
