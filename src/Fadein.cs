/*
 * Fades the attached sprite in from transparent to opaque over fadeTime seconds while the shared
 * flag text.fadeO2 is 1. When time runs out, or either Ctrl key is held, it resets that flag and
 * destroys its own object.
 */
using UnityEngine;

public class Fadein : MonoBehaviour {
    public float fadeTime = 1f;
    private float currentRemainTime;
    private SpriteRenderer spRenderer;
    void Start() {
        currentRemainTime = fadeTime;
        spRenderer = GetComponent<SpriteRenderer>();
        // Remaining time equals fadeTime here, so alpha starts at 0.
        float nextAlpha = 1f - (currentRemainTime / fadeTime);
        Color currentColor = spRenderer.color;
        currentColor.a = nextAlpha;
        spRenderer.color = currentColor;

    }
    void Update() {
        if (text.fadeO2 == 1) {
            fadein();
        }
    }
    void fadein() {
         currentRemainTime -= Time.deltaTime;
            if (currentRemainTime <= 0|| Input.GetKey("right ctrl") || Input.GetKey("left ctrl"))
            {
            text.fadeO2 = 0;
            Destroy(this.gameObject);
                return;
            }

            // Alpha is the elapsed fraction: with fadeTime 1 and 0.25 s left, alpha is 0.75.
            float nextAlpha = 1f - (currentRemainTime / fadeTime);
            Color currentColor = spRenderer.color;
            currentColor.a = nextAlpha;
            spRenderer.color = currentColor;
    }

}
