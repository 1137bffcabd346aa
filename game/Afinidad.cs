using UnityEngine;

public class Afinidad : MonoBehaviour {
	
	/// <summary>
	/// Target bar widths for the six pet slots; VerAfinidad sets them and MoverAfinidad moves
	/// toward them while EstadoJuego is "Moviendo".
	/// </summary>
	public static int[] BarrasNuevas=new int[6];
	public static string EstadoJuego;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Nothing in this class clears "Moviendo"; the bars simply stop shrinking once they reach
		// their targets.
		if(EstadoJuego=="Moviendo"){
			Debug.Log ("Afinidad Update");
			MoverAfinidad();
		} 
	}

	/// <summary>
	/// Shrinks each occupied slot's bar by 0.1 of x-scale per second while it is wider than its
	/// target; a bar never grows here.
	/// </summary>
	public static void MoverAfinidad(){
		GameObject Alert = GameObject.Find ("AlertaAfinidad");
		//Rellenamos la afinidad de las demas
		for (int i=0; i<6; i++) {
			//miramos si ese pets es vacio o no
			if (UsersManager.getPlayer ().Pets [i].id_pet != 0) {
				if(Alert.transform.Find("Animacion/BarraAfinidad"+i).localScale.x>BarrasNuevas[i]){
					Vector3 t =Alert.transform.Find("Animacion/BarraAfinidad"+i).localScale;
					t.x=Alert.transform.Find("Animacion/BarraAfinidad"+i).localScale.x-0.1f*Time.deltaTime;
					Alert.transform.Find("Animacion/BarraAfinidad"+i).localScale=t;
				}
			}
		}
	}

	/// <summary>
	/// Acts only when the player has at least one pet and the elapsed time exceeds
	/// TiempoMinimoAfinidad, so both times must use that minimum's unit.
	/// </summary>
	public static void VerAfinidad(float TiempoInicial , float TiempoFinal){
		//comprobamos si el tiempo transcurrido es mayor al tiempo minimo de afinidad
		float Diferencia=TiempoFinal - TiempoInicial;
		if (UsersManager.getPlayer ().getnumberTotalPets () > 0 && Diferencia>JuegoManager.TiempoMinimoAfinidad) {
			//Creamos el alert afinidad
			GameObject AleAfinidad = GameObject.Find ("AlertaAfinidad");
			GameObject Camera = GameObject.Find ("Main Camera");
			// Puts the alert 15 units above the camera at z 3.5.
			Vector3 NewPos = Camera.transform.position;
			NewPos.y = Camera.transform.position.y + 15;
			NewPos.z = 3.5f;
			AleAfinidad.transform.position = NewPos;

			//Rellenamos con los pets y la afinidad que tienen
			for (int i=0; i<6; i++) {
				//miramos si ese pets es vacio o no
				if (UsersManager.getPlayer ().Pets [i].id_pet != 0) {
					int Pet = UsersManager.getPlayer ().Pets [i].id_pet;
					AleAfinidad.transform.Find ("Animacion/Pet" + i).renderer.material.mainTexture = Resources.Load ("Pets/" + Pet) as Texture2D;
					//Y cambiamos su color al correcto
					AleAfinidad.transform.Find ("Animacion/Pet" + i).renderer.material.mainTexture =pet.CambiarColor ( AleAfinidad.transform.Find ("Animacion/Pet" + i).renderer.material.mainTexture as Texture2D,UsersManager.getPlayer().Pets [i].ColorCazado, false);
					Debug.Log("Afinidad Pet "+UsersManager.getPlayer ().Pets [i].id_pet+" == "+UsersManager.getPlayer ().Pets [i].Afinidad);
				}else{
					// Empty slots get a zero-width bar and a transparent border, so they never
					// animate.
					Vector3 t =AleAfinidad.transform.Find("Animacion/BarraAfinidad"+i).localScale;
					t.x=0;
					AleAfinidad.transform.Find("Animacion/BarraAfinidad"+i).localScale=t;
					AleAfinidad.transform.Find("Animacion/BarraAfinidad"+i+"Borde").renderer.material.mainTexture = Resources.Load ("trns") as Texture2D;
				}
			}
			
			//Rellenamos la afinidad de las demas
			float result=Mathf.Round(((Diferencia-JuegoManager.TiempoMinimoAfinidad)*JuegoManager.CuantoBajamosPorHoraAlSegundoDia));
			for (int i=0; i<6; i++) {
				//miramos si ese pets es vacio o no
				if (UsersManager.getPlayer ().Pets [i].id_pet != 0) {
					BarrasNuevas[i]=UsersManager.getPlayer ().Pets [i].Afinidad-(int)result;
					// Clamp so a target never drops below zero.
					if(BarrasNuevas[i]<0){
						BarrasNuevas[i]=0;
					}
					Debug.Log("BarrasNuevas = "+BarrasNuevas[i]);
				}
			}
			// Starts the per-frame shrink in Update.
			EstadoJuego="Moviendo";
		}
	}
}
