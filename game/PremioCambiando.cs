/*
 * Cycles this object's prize tile through each prize of the current event, one per second,
 * wrapping back to the first. Start stores the three children in static fields, so the last
 * instance started owns them.
 */
using UnityEngine;

public class PremioCambiando : MonoBehaviour {
	
	private static float LastTime;
	
	public static GameObject PremioImagen;
	public static GameObject PremioTitulo;
	public static GameObject PremioCantidad;
	
	public static float CadaCuantoUpdateNormal = 1f;
	
	public static int Contador;
	
	void Start()
	{ 
		LastTime = 0;
		
		PremioImagen = transform.Find("PremioImagen").gameObject;
		PremioTitulo = transform.Find("PremioTitulo").gameObject;
		PremioCantidad = transform.Find("PremioCantidad").gameObject;
		
		Contador = 0;
		
	}
	
	void Update() 
	{
		
		
		LastTime += Time.deltaTime;
		
		if(LastTime > CadaCuantoUpdateNormal) {
		
			LastTime = 0;
			
			
			Evento EventoActual = EventosManager.DameEventoActual();
			int Numero = EventoActual.DameNumeroRegalos();
			
			// Checked before indexing, so a smaller prize count after an event reload restarts at
			// 0; with 3 prizes the order is 0, 1, 2, 0.
			if(Contador >= Numero) {
				Contador = 0;
			}
			
				PremioImagen.GetComponent<Renderer>().material.mainTexture = EventoActual.DameTextura(Contador);
				PremioTitulo.GetComponent<TextMesh>().text =EventoActual.DameTitulo(Contador);
				PremioCantidad.GetComponent<TextMesh>().text = "X"+ EventoActual.DameCantidad(Contador);
					
				Contador++;
		}
	
	}
}
