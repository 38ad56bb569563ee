/*
 * Level button that, after base setup, shows or hides its star renderers per the application-wide
 * useStars flag.
 */
using UnityEngine;

public class MLevelButton : MButton {

	public BoxCollider2D gcollider;

	public MStar[] stars = new MStar[3];

	// Use this for initialization
	public override void Start () {
		base.Start();
		this.showStar();
	}

	/// <summary>
	/// Enables star components at indices below max and never disables any, so a later smaller max
	/// leaves earlier stars enabled.
	/// </summary>
	public void SetStars(int max) {
		for(int i = 0; i < this.stars.Length; i++) {
			if(i < max) {
				this.stars[i].enabled = true;
			}
		}
	}

	private void showStar() {

		if(MApplication.instance.useStars) {
			for(int i = 0; i < this.stars.Length; i++) {
				this.stars[i].GetComponent<Renderer>().enabled = true;
			}
		} else {
			for(int i = 0; i < this.stars.Length; i++) {
				this.stars[i].GetComponent<Renderer>().enabled = false;
			}
		}
		
	}
	
}
