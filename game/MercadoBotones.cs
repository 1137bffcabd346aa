/*
 * Handles clicks on the market tabs and the exit button by object name. A tab clears the listing
 * parent and loads its list only when it is not already MercadoManager.Actual, so pressing the
 * open tab does not rebuild it. SalirMercado leaves the market.
 */
using UnityEngine;

/// <summary>
///  Clase MercadoBotones.cs
///
///  Script que gestiona los eventos del mercado   
/// </summary>

public class MercadoBotones : MonoBehaviour {
	
	public MercadoBotones()
	{
	}
	
	void Start(){
	}

	void Update() 
	{
	}
	
	void OnMouseDown()
	{
		if(transform.name == "ComprarPets")
		{
			if(MercadoManager.Actual != "ComprarPets"){
				MercadoManager.LimpiarPadre();
				MercadoManager.DameListadoTienda(MercadoManager.ZonaAct);
			}
		}
		else if(transform.name == "VenderPets")
		{
			if(MercadoManager.Actual != "VenderPets") {
				MercadoManager.LimpiarPadre();
				MercadoManager.DameListadoTiendaMispets();
			}
		}
		else if(transform.name == "VenderObjetos")
		{
			if(MercadoManager.Actual != "VenderObjetos") {
				MercadoManager.LimpiarPadre();
				MercadoManager.DameListadoMisObjetos(30);
			}
		}
		else if(transform.name == "ComprarObjetos")
		{
			if(MercadoManager.Actual != "ComprarObjetos"){
				MercadoManager.LimpiarPadre();
				MercadoManager.DameListadoObjetos(30);
			}
		}
		else if(transform.name == "SalirMercado")
		{
			MercadoManager.SalirMercado();
		}
	}
}
