/*
 * While active and on the adventure screen, switches the enemy sprite to a random direction every
 * 2 to 6 seconds. Final enemies load sprites by path; others index Mapas.Malos.
 */
using UnityEngine;

public class CambioImagenMalo : MonoBehaviour {

	public 	int		DoneMiro,Dir,Num;
	public	float	TiempoActual,TiempoMaximo;
	public	int		X,Y;
	public	string	Tipo="Normal";
	public 	bool	Activado=true;
	
	void  Start (){
		Activado=true;
		// Chosen once per object, so each enemy keeps its own rhythm.
		TiempoMaximo=UnityEngine.Random.Range(2.0f,6.0f);
	}
	void  Update (){
		if(Activado && JuegoManager.Pantalla==Configuration.IntZonaAventura)
		{
			TiempoActual+=Time.deltaTime;
			if(TiempoActual>TiempoMaximo)
			{
				TiempoActual=0.0f;
				Dir=UnityEngine.Random.Range(0,4);
				if(Dir>3)
				{
					Dir=0;
				}
				Cambio();
			}
		}
	}
	
	void Cambio()
	{
		if(Tipo=="Final")
		{
			// Num uses three digits; Num=7, Dir=1 loads "Texturas/Malos/Final/0071".
			transform.Find("Malo").GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Texturas/Malos/Final/"+Num.ToString("000")+""+Dir.ToString());
		}
		else{
			// Four sprites per enemy; Num=2, Dir=3 gives index 11.
			int Valor=Num*4+Dir;
			
			transform.Find("Malo").GetComponent<SpriteRenderer>().sprite=Mapas.Malos[Valor];
			
		}
	}
	
	public void PonerDeFrente()
	{
		
		// Sets direction 2 and refreshes the sprite at once.
		CambioDireccion(2);
	}
	
	public void CambioDireccion(int Direccion)
	{
		Dir=Direccion;
		Cambio();
	}
	public void Paralizar()
	{
		Debug.Log("PARALIZAR"+transform.name+" "+Activado);
		// Update stops counting while paused; ReActivar resumes it with TiempoActual unchanged.
		Activado=false;
		Debug.Log("PARALIZAR 2"+transform.name+Activado);

	}
	public void ReActivar()
	{
		Activado=true;
	}
}
