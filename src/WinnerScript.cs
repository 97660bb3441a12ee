/*
 * Replaces a TextMeshPro label's text with the given winner message.
 */
using UnityEngine;
using TMPro;


public class WinnerScript : MonoBehaviour
{
    public TextMeshProUGUI text;

    public void WinnerText(string value)
    {
        text.text = value;
    }
}
