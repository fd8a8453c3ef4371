// Stand-in for Unity's UI Text (not Unity).
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
