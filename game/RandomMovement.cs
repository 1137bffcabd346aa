using UnityEngine;

/// <summary>
/// A battle ball that wanders near the enemy and deals Fuerza damage to Player2's current pet when
/// tapped.
/// </summary>
public class RandomMovement : MonoBehaviour {
	float x;
	float y;
	float Velocidad = 5; //Velocidad de la pelota
	int aceleracion;
	public int Fuerza; //Fuerza de ataque de la bola
	bool Active = true; //Bool para acitvar o desactivar las bolas MM
	bool Pulsado; //Bola pulsada
	public GameObject EffectRock; //PArticula de la bola
	
	void Start () {
		x = Random.Range(99,102);
		y = Random.Range(-1,4);
		aceleracion = (int)Velocidad + Random.Range(1,5);
	}
	
	void OnMouseDown () {
		//quita HP en combate
		if(Active){
			Active = false;
			// Active flips before the damage is applied, so a second tap on the same ball does
			// nothing.
			BattleManager.Player2.getCurrentPet().restarPS(Fuerza);
		}
	}
	
	//metodos para la creación del color de la bola
	public void Texturizar(string NameImg){
		gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/" + NameImg);
	}
	
	// Update is called once per frame
	void Update () {
		if(JuegoManager.Pantalla == "Batalla"){
			//Logica Positiva
			if(Active){
				Vector3 posi = gameObject.transform.position;
				posi.x += (x - gameObject.transform.position.x) * (aceleracion * Time.deltaTime) ;
				posi.y += (y - gameObject.transform.position.y) * (aceleracion * Time.deltaTime) ;
				gameObject.transform.position = posi;
				
				if((Mathf.Abs((x - gameObject.transform.position.x))) < .5f){
					if((Mathf.Abs((y - gameObject.transform.position.y))) < .5f){
						x = Random.Range(99,102);
						y = Random.Range(-1,4);
						aceleracion = (int)Velocidad + Random.Range(1,5) ;
					}
				}
				if(Pulsado == false){
					// Called every frame while untapped, this schedules destruction 2 seconds out;
					// a ball tapped within that window is still destroyed by it.
					Destroy(gameObject,2);
				}
			}else{
				Pulsado = true;
				// The tapped ball slerps toward (110.6, 1.4, 15) and explodes when its rounded
				// position string matches that point.
				gameObject.transform.position = Vector3.Slerp(gameObject.transform.position, new Vector3(110.6f,1.4f ,15),Velocidad * Time.deltaTime);
				//comprobamos si el objeto esta cerca del final
				if(gameObject.transform.position.ToString() == new Vector3(110.6f,1.4f ,15).ToString()){
					
					Instantiate(EffectRock, transform.position, transform.rotation);
		 			Destroy(gameObject);
				}
			}
		}
	}
}
