// Stand-in for the Audience Network banner the scene holds (AdViewTest): it shows its banner at
// Start, and OnDestroy takes it down; the game calls OnDestroy itself after the remove-ads purchase,
// and Unity calls it again on destruction, so a second call does nothing.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    public bool bannerShown { get; private set; }

    public int destroyed { get; private set; }

    void Awake() => instance = this;

    void Start() => bannerShown = PlayerPrefs.GetInt("purchasednoads") == 0;

    public void OnDestroy()
    {
        if (bannerShown) destroyed++;
        bannerShown = false;
    }
}
