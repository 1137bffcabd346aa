/*
 * Each tap builds one random character configuration and spawns it four times in a row, as
 * variants 0 to 3. Each copy is scaled by Escale and placed under the Padre object. Rows step down
 * by Escale + 0.5. After four rows, the next tap removes every child of Padre and starts again at
 * the top.
 */
using UnityEngine;

public class BotonTmpRand : MonoBehaviour {
	private float Contx=0;
	private float Conty=0;
	private GameObject Ene;
	private int lineas=0;
	private float Escale=1.5f;
	void OnMouseDown () {
		GameObject padre=GameObject.Find("Padre");
		// lineas counts rows already drawn. The fifth tap sees 4, clears, and draws a new first
		// row.
		if(lineas>3){
			lineas=0;
			Conty=0;
			// Runs before the new row is parented, so only older rows are destroyed.
			BorrarTodos();
		}
		
		Personaje Per = new Personaje ();
		string Configpet=PersonajesManager.CreateCadenaRandomPersonaje();
		Per.CrearPersonaje (Configpet);
		// With Escale 1.5, the four copies sit at x = -152, -150.5, -149 and -147.5. Rows fall at
		// y = 2, 0, -2 and -4.
		Ene = Per.InstanciarEnemigo (new Vector3 (-152+this.Contx, 2-this.Conty, 15), 0);			
		
		AumentarScala(Ene,Escale);
		Ene.transform.parent=padre.transform;
		Ene=Per.InstanciarEnemigo (new Vector3 (-152+this.Contx+Escale, 2-this.Conty, 15), 1);
		AumentarScala(Ene,Escale);
		Ene.transform.parent=padre.transform;
		Ene=Per.InstanciarEnemigo (new Vector3 (-152+this.Contx+(Escale*2), 2-this.Conty, 15), 2);
		AumentarScala(Ene,Escale);
		Ene.transform.parent=padre.transform;
		Ene=Per.InstanciarEnemigo (new Vector3 (-152+this.Contx+(Escale*3), 2-this.Conty, 15), 3);
		AumentarScala(Ene,Escale);
		Ene.transform.parent=padre.transform;
		Conty+=Escale+0.5f;
		lineas++;
	}

	/// <summary>
	/// Scales all three axes by the same factor, then stops the child animations of the field Ene.
	/// Each call here has just set Ene to obj.
	/// </summary>
	private void AumentarScala(GameObject obj,float escala){
		Vector3 Escala=obj.transform.localScale;	
		Escala.x=Escala.x*escala;
		Escala.y=Escala.y*escala;
		Escala.z=Escala.z*escala;
		
		obj.transform.localScale= Escala;
		foreach (Transform children in Ene.transform){
			if(children.animation!=null){
				children.animation.Stop();
				
			}
		}
	}	
	
	private void BorrarTodos(){
		GameObject padre=GameObject.Find("Padre");
		foreach (Transform children in padre.transform) {
			Destroy(children.gameObject);
		}
	}
}
