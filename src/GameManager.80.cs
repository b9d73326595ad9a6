using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Refreshes the reputation rows after perk 5 or a prestige reset.
    /// </summary>
    void reputationPlayerperfs()
    {
    }
}
