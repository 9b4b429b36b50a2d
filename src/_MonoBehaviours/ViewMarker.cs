using UnityEngine;

namespace CookGame.Scripts._MonoBehaviours
{
    /// <summary>
    /// What does it signify:
    ///
    /// Use to mark the object as dedicated to display things like progress,
    /// so that it doesn't "view" other models within the prefab
    /// </summary>
    public class ViewMarker : MonoBehaviour
    {
    }
}
