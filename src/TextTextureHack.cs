/*
 * While enabled, listens for any font texture rebuild and makes the sibling Text re-request its
 * glyphs and redraw.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class TextTextureHack : MonoBehaviour {
    private Text text;

    private void Awake() {
        text = GetComponent<Text>();
    }

    private void OnEnable() {
        Font.textureRebuilt += ResetText;
    }
    private void OnDisable() {
        Font.textureRebuilt -= ResetText;
    }

    private void ResetText(Font f) {
        // Puts this Text's characters into the rebuilt texture of f first, so the redraw that
        // follows finds them there.
        f.RequestCharactersInTexture(text.text, text.fontSize, text.fontStyle);
        text.FontTextureChanged();
    }
}
