/*
 * Shows the score in a UI Text and pulses it whenever GameStateManager raises OnPointAnimate: the
 * handler writes PointManager's points and sets a flag, then Update grows the scale toward 1.2 and
 * shrinks it back to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class PointAnimation : MonoBehaviour {

	private Text text;

	private bool anim_down = false;
	private bool action = false;

	private Vector3 targetScale = new Vector3(1.2f, 1.2f, 1f);

	private Vector3 initScale = new Vector3(1f, 1f, 1f);

	private float animSpeed = 20f;

	void OnEnable(){
		text = GetComponent<Text> ();
		GameStateManager.OnPointAnimate += OnPointAnimateAction;
	}

	void OnDisable(){
		GameStateManager.OnPointAnimate -= OnPointAnimateAction;
		// Disabling clears the shown score back to "0".
		this.text.text = "0"; 
	}

	// Use this for initialization
	void Start () {
		text = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (action) {
			if (!anim_down) {
				this.text.transform.localScale = Vector3.Lerp (this.text.transform.localScale, targetScale, animSpeed * Time.deltaTime);
				// Lerp only approaches the target, never reaching 1.2, so 1.18 serves as the
				// turn-around point.
				if (this.text.transform.localScale.x > 1.18)
					anim_down = true;
			} else {
				this.text.transform.localScale = Vector3.Lerp (this.text.transform.localScale, initScale, animSpeed * Time.deltaTime);
				if (this.text.transform.localScale.x < 1.02) {
					// Snaps exactly to 1 because the shrinking lerp would otherwise stop just
					// short.
					this.text.transform.localScale = initScale;
					action = false;
					anim_down = false;
				}
			}
		} 
	}

	private void OnPointAnimateAction(){
		this.text.text = PointManager.GetPoints ().ToString();
		action = true;
	}
}
