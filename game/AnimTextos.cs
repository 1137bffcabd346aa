/*
 * Plays the object's animation once after a delay, or every frame for the Texto_Level and
 * Texto_Coins objects, while ActiveAnimation is set. HacerSonido plays the GolpeTextos effect.
 */
using UnityEngine;

public class AnimTextos : MonoBehaviour
{

		public bool ActiveAnimation;
		private float Value;
		public float Cuenta = 50;

		// Use this for initialization
		void Start ()
		{
				Value = 0;
		}
	
		// Update is called once per frame
		void Update ()
		{
				if (ActiveAnimation) {
						if (gameObject.transform.name != "Texto_Level" && gameObject.transform.name != "Texto_Coins") {
								// The delay counts frames, not time: Value rises 0.1 per frame, so
								// the default Cuenta of 50 waits 500 frames.
								Value += 0.1f;
								if (Value >= Cuenta) {
										gameObject.animation.Play ();
										Value = 0;
										ActiveAnimation = false;
								}
						} else {
								gameObject.animation.Play ();
						}

				}
		}

		void HacerSonido ()
		{
				SoundsManager.PlayEffect ("GolpeTextos");
		}

}
