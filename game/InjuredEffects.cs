using UnityEngine;

/// <summary>
/// On the player's pet picture in battle (viewbattlescene.currentpetimagen): an attack effect's
/// animation calls GetInjured at the moment it hits.
/// </summary>
public class InjuredEffects : MonoBehaviour {

	/// <summary>
	/// The picture plays its hurt animation once, as Pet.ShowInjuredEffect does for the player's
	/// side, and the hit effect shows on it.
	/// </summary>
	public void GetInjured () {
		animation.AddClip ((AnimationClip)Resources.Load ("Animaciones/Herido/Herido 1"), "Herido 1");
		animation.Play ("Herido 1");
		animation.wrapMode = WrapMode.Once;
		Particulas.ShowAttack ("Injured", transform.position, Quaternion.Euler (0, 0, 0));
	}
}
