/*
 * A button that wanders at random until it is clicked, then glides to a fixed point. There it
 * explodes, lowers HospitalManager.CuentaAtras by 3 and spawns another button. If it is never
 * clicked, it is destroyed once CuentaAtras falls to 3 or below.
 */
using UnityEngine;

public class RandomBtnHospital : MonoBehaviour {
	float x;
	float y;
	float Velocidad = 7; //Velocidad de la pelota
	int aceleracion;
	bool Pulsado;
	bool Active;
	
	public GameObject EffectExplosion;
	
	public GameObject OtroBtn;
	
	void Start () {
		Active = true;
		x = Random.Range(57,70);
		y = Random.Range(3,-3);
		aceleracion = 1+ Random.Range(1,5);
	}
	
	void OnMouseDown () {
		if(Active){
			Active = false;
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		//Logica Positiva
		if(Active){
			Vector3 posi = gameObject.transform.position;
			// Each frame it covers aceleracion * deltaTime of the remaining gap, so it slows as it
			// nears the target. Once it is within 0.5 on both axes, it draws a new target and
			// aceleracion becomes 8..11.
			posi.x += (x - gameObject.transform.position.x) * (aceleracion * Time.deltaTime) ;
			posi.y += (y - gameObject.transform.position.y) * (aceleracion * Time.deltaTime) ;
			gameObject.transform.position = posi;
			
			if((Mathf.Abs((x - gameObject.transform.position.x))) < .5f){
				if((Mathf.Abs((y - gameObject.transform.position.y))) < .5f){
					x = Random.Range(57,70);
					y = Random.Range(3,-3);
					aceleracion = (int)Velocidad + Random.Range(1,5) ;
				}
			}
		}else{
			//Signo de victoria, explotar
			Pulsado = true;
			gameObject.transform.position = Vector3.Slerp(gameObject.transform.position, new Vector3(63,4.5f ,13),Velocidad * Time.deltaTime);
			//comprobamos si el objeto esta cerca del final
			if(gameObject.transform.position.ToString() == new Vector3(63,4.5f ,13).ToString()){
				// Destroy takes effect after this frame, so the lines below can still read
				// transform.
				Destroy(gameObject);
				Instantiate(EffectExplosion, transform.position, transform.rotation);
				HospitalManager.CuentaAtras -= 3;
				GameObject BtnEstrella = (GameObject) Instantiate(Resources.Load ("particulas/BtnTipe2"), 
				new Vector3(x,y,13), Quaternion.Euler(90,180,0));
			}
		}
		if(HospitalManager.CuentaAtras <= 3 && Pulsado == false){
			Destroy(gameObject);
		}
	}
}
