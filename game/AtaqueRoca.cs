/*
 * Helpers that spawn the EffectRock prefab or named resources, destroy this object or its parent,
 * swap textures, or notify the battle, hospital and injury code. Spawn and delete pairs, such as
 * HisParticulas and HisDeletePArticles, are linked only by the name set on the spawned copy and
 * later looked up with GameObject.Find. So the spawn must come first. If two copies exist, a
 * single delete removes just one.
 */
using UnityEngine;

public class AtaqueRoca : MonoBehaviour
{
		/// <summary>
		/// Used by five of the methods here, so it must be assigned before any of them runs.
		/// </summary>
		public GameObject EffectRock;
		/// <summary>
		/// Keeps only the latest spawned copy; the delete methods find their copy by name, not
		/// through this field.
		/// </summary>
		private GameObject Particulass;
	
		void  RompeRoca ()
		{
				Instantiate (EffectRock, transform.position, transform.rotation);
				// Destroying the parent also removes this object, its child.
				Destroy (transform.parent.gameObject);
		}

		void  Efectosparticulas ()
		{
				// Spawns at a fixed world point, whatever this object's position is.
				Instantiate (EffectRock, new Vector3 (106.06f, 0, 15), transform.rotation);
				Destroy (gameObject);
		}

		void DestroyInjured(){
				Particulas.ShowAttack("Injured" ,transform.position,Quaternion.Euler (0,0,0));
				// Destroy only takes effect at the end of the frame, so the battle state advances
				// before this object disappears.
				BattleManager.siguienteEstado();
				Destroy (this.gameObject);

		}

		void OnlyDestroy(){
				Destroy (gameObject);

		}
		
		void GetInjured()
		{
			GameObject.Find ("viewbattlescene.currentpetimagen").GetComponent<InjuredEffects>().GetInjured();
		}
		
		void EliminarNoTengoObj(){
		// Only on the Mochila, EquipMochila and Equip screens: if the player no longer owns the
		// item named by the parent's Button, the parent is removed.
		if(JuegoManager.Pantalla=="Mochila" ||  JuegoManager.Pantalla=="EquipMochila" || JuegoManager.Pantalla=="Equip"){
					if (!UsersManager.Player.TieneObjeto (((Button)transform.parent.gameObject.GetComponent ("Button")).Buttons))
						Destroy (transform.parent.gameObject);
				}
		}

		void ParticlesShop(){
				// Offsets the effect half a unit lower and 0.2 lower on z than this object.
				Instantiate (EffectRock, new Vector3 (gameObject.transform.position.x,gameObject.transform.position.y-0.5f,gameObject.transform.position.z-0.2f), Quaternion.Euler (0,0,0));
				}

		void ActiveAnimationHospi(){
				HospitalManager.ShowAlertCurados (2);
		}

		void AutoDestroy(){
				Destroy (transform.parent.gameObject);
		}

		void HisParticulas(){
				Particulass = (GameObject)Instantiate (EffectRock, new Vector3 (gameObject.transform.position.x ,gameObject.transform.position.y,gameObject.transform.position.z-0.2f), Quaternion.Euler (0,0,0));
				// The name lets HisDeletePArticles find this copy later.
				Particulass.name="Particulas";
				
		}
		


		void HisDeletePArticles(){
				// Find returns one match, so each call removes at most one object named
				// Particulas.
				Destroy(GameObject.Find("Particulas"));
				
		}

		void HisParticulasMedall(){
				Particulass = (GameObject)Instantiate (EffectRock, new Vector3 (gameObject.transform.position.x ,gameObject.transform.position.y,gameObject.transform.position.z-0.2f), Quaternion.Euler (0,0,0));
				// Given a separate name so that HisDeletePArticlesMedall removes it without
				// touching the copy named Particulas.
				Particulass.name="ParticulasMedall";
				
		}

		void HisDeletePArticlesMedall(){
				Destroy(GameObject.Find("ParticulasMedall"));
				
				
		}

		void HisCambiaDiosa(){
				gameObject.renderer.material.mainTexture = Resources.Load ("Rivales/" + "Sollow") as Texture2D;
				
		}
		void ConvertirTersaSoon(){
				gameObject.renderer.material.mainTexture = Resources.Load ("Rivales/" + "Terason") as Texture2D;
		}
		void TocarMelodia(){
				
				// Both objects are placed at fixed world points and named so that DestruirMelodias
				// can find them.
				GameObject mel = (GameObject)Instantiate(Resources.Load("PrefabsFlechas/CapturadoTifon"),new Vector3(79.39799f , -49.40811f,7.5f),Quaternion.Euler(0,0,0));
				mel.name = "CapturadoTifon";								
				GameObject part = (GameObject)Instantiate(Resources.Load("particulas/particle3"),new Vector3(88.95743f , -51.46137f,7.5f),Quaternion.Euler(0,0,0));
				part.name = "particle3";
		}
		
		void DestruirMelodias(){
				Destroy(GameObject.Find("CapturadoTifon"));
				
				Destroy(GameObject.Find("particle3"));
		}

	
}
