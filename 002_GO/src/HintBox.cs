/*
 * Shows a hint popup after a delay: Pop activates this object and starts a coroutine that, after
 * 0.6 seconds, sets the label text and shows the box with a scale tween, and Hide clears the flag
 * and hides the box. All calls go through the static instance set in Awake, so both do nothing
 * before then.
 */
using UnityEngine;
using System.Collections;

public class HintBox : MonoBehaviour {

    public GameObject hintBox;
    public UILabel contentLabel;
    public TweenScale tween;
    public bool isOpening = false;
    public static HintBox instance = null;
    public static HintBox Instance {
        get {
            return instance;
        }
    }
    public void Awake() {
        instance = this;
    }
    // Use this for initialization
    public void Start() {

    }
    // Update is called once per frames
    public void Update() {

    }
    public static void Pop(string hint = null) {
        if (instance == null) {
            return;
        }
        instance.isOpening = true;
        if (instance.gameObject.activeSelf == false) {
            instance.gameObject.SetActive(true);
        }
        instance.StartCoroutine(instance.OpenBox(hint));
    }
    private IEnumerator OpenBox(string hint = null) {
        yield return new WaitForSeconds(0.6f);
        // Checked after the wait so that a Hide during the 0.6 seconds cancels the popup.
        if (instance.isOpening) {
            PopBox(hint);
        }
    }
    private void PopBox(string hint = null) {
        if (hint != null && instance.contentLabel) {
            instance.contentLabel.text = hint;
        }
        GameObject box = instance.hintBox;
        // The tween replays only when the box was hidden, so a repeated pop just updates the text.
        if (box.activeSelf == false) {
            box.SetActive(true);
            if (instance.tween) {
                instance.tween.ResetToBeginning();
                instance.tween.PlayForward();
            }
        }
    }
    public static void Hide() {
        if (instance == null) {
            return;
        }
        instance.isOpening = false;
        if (instance.hintBox) {
            instance.hintBox.SetActive(false);
        }
    }
}
