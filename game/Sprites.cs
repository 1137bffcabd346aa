using UnityEngine;

/// <summary>
/// Steps this object's texture through an idle or walking frame set, chosen by the shared static
/// EstadoPersonaje; any other state freezes the current frame.
/// </summary>
public class Sprites : MonoBehaviour {
	public static string EstadoPersonaje = "IDLE";
	public Texture2D[] SpritesCaminar = new Texture2D[8];
	public Texture2D[] SpritesIdle = new Texture2D[8];
	private int NumTextura = 0;
	public static float FinContadorSprites = .2f;
	private float ContadorSprites = 0;
	
	void Update () {
		if(EstadoPersonaje == "IDLE"){
			AnimarSprites(SpritesIdle);
			
		}else if(EstadoPersonaje == "CAMINANDO"){
			AnimarSprites(SpritesCaminar);
		}
	}
	//animación de los sprites
	void AnimarSprites(Texture2D[] ArraySprites){
		ContadorSprites += 1 * Time.deltaTime;
		// With FinContadorSprites at 0.2 and 60 fps, the frame advances about every 13 frames, and
		// the index wraps to 0 past the last entry.
		if(ContadorSprites > FinContadorSprites){
				NumTextura++;
				if(NumTextura > ArraySprites.Length - 1) NumTextura = 0;
			gameObject.renderer.material.mainTexture = ArraySprites[NumTextura];
			ContadorSprites = 0;
		}
	}
}
