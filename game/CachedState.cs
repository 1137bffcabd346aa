using UnityEngine;

/// <summary>
///  Clase CachedState.cs
///
///  Script que responde a cualquier efecto... 
/// </summary>

public class CachedState : MonoBehaviour
{	
	void Start ()
	{
		// The clip to play is chosen by object name, so each effect object needs a clip called
		// "Animation" plus its own name.
		gameObject.animation.Play("Animation"+gameObject.name);
	}
	
	/// <summary>
	/// Called by name, likely from an animation event; it destroys the parent so the whole effect
	/// goes, not just this child.
	/// </summary>
	void AutoDestroy()
	{
		Destroy(transform.parent.gameObject);
	}
}
