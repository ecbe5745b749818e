// Stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Image : Component
{
    public void CrossFadeColor(Color color, float duration, bool ignoreTimeScale, bool useAlpha) { }
}
