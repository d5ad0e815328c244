/*
 * Fades the attached sprite out while the shared flag text.fadeO is 1, then resets the flag and
 * destroys its own object; holding Ctrl ends it at once.
 */
using UnityEngine;

public class Fadeout : MonoBehaviour {
    public float fadeTime = 1f;
    private float currentRemainTime;
    private SpriteRenderer spRenderer;

    void Start() {
        currentRemainTime = fadeTime;
        spRenderer = GetComponent<SpriteRenderer>();
    }
    void Update() {
        if (text.fadeO == 1)
        {
            fadeout();
        }
    }
    void fadeout() {
        currentRemainTime -= Time.deltaTime;
        if (currentRemainTime <= 0 || Input.GetKey("right ctrl") || Input.GetKey("left ctrl"))
        {
            text.fadeO = 0;
            Destroy(this.gameObject);
            return;
        }

        // Alpha is the remaining fraction: 0.25 s left of 1 s gives 0.25.
        float nextAlpha = currentRemainTime / fadeTime;
        Color currentColor = spRenderer.color;
        currentColor.a = nextAlpha;
        spRenderer.color = currentColor;
    }

}
