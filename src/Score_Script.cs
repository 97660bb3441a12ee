/*
 * Shows an integer score as the text of a TextMeshPro label.
 */
using UnityEngine;
using TMPro;

public class Score_Script : MonoBehaviour
{
    public TextMeshProUGUI text;

    public void SetScore(int value)
    {
        text.text = value.ToString();
    }
}
