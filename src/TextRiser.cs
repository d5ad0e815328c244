using UnityEngine;

public class TextRiser : MonoBehaviour {
    float poji;
    public float speed = 10f;

    // Start is called before the first frame update
    void Start() {
        poji = transform.position.y;
    }
    // Update is called once per frame
    void Update() {

        //移動用
        if (text.yu == 2)
        {
        }

        else if (text.yu == 1) {
           speed = 100f;
            Rise();

        }
        else
        {
        speed = 10f;
        Rise();
        }
    }
    public void Rise() {
        transform.Translate(0f, speed * Time.deltaTime, 0f);
        // After rising 8 units the text jumps back 8 and yu drops to 0, returning to slow speed.
        if (transform.position.y >= poji + 8f) {
            transform.Translate(0f, -8f, 0f);
            text.yu = 0;
        }
    }
}
