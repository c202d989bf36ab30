// Stand-in for Unity's UI, not Unity itself: the Slider of Bublina's stressometer.
namespace UnityEngine.UI;

public class Slider
{
    /// <summary>
    /// Value is not clamped to minValue and maxValue, unlike Unity.
    /// </summary>
    public float minValue, maxValue, value;
}
