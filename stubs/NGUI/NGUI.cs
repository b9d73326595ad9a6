// Stand-in for NGUI, the game's UI library (global namespace): widgets keep the text, sprite,
// colour, depth and alpha set on them; TweenAlpha fades its widget by itself once added;
// UI2DSpriteAnimation plays for a short while; UICenterOnChild is only switched on and off.
using UnityEngine;

public class UIRect : MonoBehaviour
{
    public float alpha { get; set; } = 1f;
}

public class UIWidget : UIRect
{
    public Color color { get; set; } = new Color(1f, 1f, 1f);

    public int depth { get; set; }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
}

public class UI2DSprite : UIWidget
{
}

public class UIPanel : UIRect
{
    public Vector2 clipOffset { get; set; }
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    /// <summary>How long one play lasts, in seconds.</summary>
    public float length = 0.5f;

    float playedFor = -1f;

    public bool isPlaying => playedFor >= 0f;

    public void Play() => playedFor = 0f;

    void Update()
    {
        if (playedFor < 0f) return;
        playedFor += Time.deltaTime;
        if (playedFor >= length) playedFor = -1f;
    }
}

public class UITweener : MonoBehaviour
{
    public float duration = 1f;

    public float delay;

    protected float elapsed;

    protected virtual void Apply(float factor) { }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        float factor = duration <= 0f ? 1f : System.Math.Min(1f, (elapsed - delay) / duration);
        Apply(factor);
        if (factor >= 1f) enabled = false;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;

    public float to = 1f;

    protected override void Apply(float factor) => GetComponent<UIRect>().alpha = from + (to - from) * factor;
}

public class UICenterOnChild : MonoBehaviour
{
}
