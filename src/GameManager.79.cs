using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Run by OtherUpdate every 0.3 s: completes the current mission once its tasks are done.
    /// </summary>
    void commonUpdateMissions()
    {
    }
}
