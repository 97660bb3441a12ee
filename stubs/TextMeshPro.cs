// Stand-in for TextMeshPro (see UnityEngine.cs).
namespace TMPro;

public class TextMeshProUGUI
{
    public string text;
}
