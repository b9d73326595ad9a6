// Stand-in for Unity's input, physics raycast and camera: the host says where the pointer is, what
// object is under it and when it is pressed; a ray hits that object when it is active and its
// collider enabled. The camera maps screen pixels to world units one to one about the screen's centre.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }

        static bool down, up, began, escape;

        public static int touchCount => began ? 1 : 0;

        public static Touch GetTouch(int index) => new Touch { phase = TouchPhase.Began };

        public static bool GetMouseButtonDown(int button) => button == 0 && down;

        public static bool GetMouseButtonUp(int button) => button == 0 && up;

        public static bool GetKeyDown(KeyCode key) => key == KeyCode.Escape && escape;

        /// <summary>The finger goes down in the next frame (a touch that begins and a mouse press).</summary>
        public static void Press()
        {
            down = true;
            began = true;
        }

        /// <summary>The finger lifts in the next frame.</summary>
        public static void Release() => up = true;

        /// <summary>The back key is pressed in the next frame.</summary>
        public static void PressEscape() => escape = true;

        internal static void EndFrame() => down = up = began = escape = false;
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
    }

    public struct Ray
    {
        public Vector3 origin { get; set; }

        public Vector3 direction { get; set; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }

        public Vector3 point { get; set; }
    }

    public static class Physics
    {
        /// <summary>The object under the pointer, or null over empty space.</summary>
        public static GameObject underPointer { get; set; }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) => Raycast(new Ray { origin = origin, direction = direction }, out hit);

        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            GameObject target = underPointer;
            if (target == null || !target.activeInHierarchy) return false;
            BoxCollider collider = target.GetComponent<BoxCollider>();
            if (!collider.enabled) return false;
            hit = new RaycastHit { collider = collider, point = target.transform.position };
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public float aspect => (float)Screen.width / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);

        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x + Screen.width / 2f, p.y + Screen.height / 2f, p.z);

        public Ray ScreenPointToRay(Vector3 p) => new Ray { origin = ScreenToWorldPoint(p), direction = new Vector3(0f, 0f, 1f) };
    }
}
