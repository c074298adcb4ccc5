namespace UnityEngine.UI
{
    // The page dots beside a CenterView (its pageIndicator); nothing of it is used yet beyond the reference.
    public class PageIndicator : MonoBehaviour
    {
    }
}
