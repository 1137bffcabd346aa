/*
 * Dispatches clicks by the clicked object's name: "IrAlMenu" plays the intro and moves the camera
 * to the menu, "IrAlTienda" sets the screen to "Aventura", and "IrAlMercado" opens the market for
 * the current zone. Every action requires the static CanPush flag.
 */
using UnityEngine;

public class VolverMenu : MonoBehaviour
{
	public static bool CanPush=false;
	void OnMouseDown()
	{
		if(gameObject.transform.name=="IrAlMenu")
		{
			if(CanPush)
			{
				SoundsManager.PlaySound("Fxmp3/TerapetsSongIntro");
				JuegoManager.Pantalla="Menu";
				JuegoManager.MoveCamera(JuegoManager.Menu_Position,5);
			}
		}else if(gameObject.transform.name=="IrAlTienda"){
			if(CanPush)
			{
				JuegoManager.Pantalla="Aventura";
			}
		}else if(gameObject.transform.name=="IrAlMercado")
		{
			if(CanPush)
			{
				// The market needs Facebook active, connected now and at least the minimum number
				// of friends. When Facebook is active but not connected it starts a connection
				// instead.
				if(FacebookManager2.EstaFacebookActivo())
				{
					if(FacebookManager2.EstaFacebookActivoAhora())
					{
						if(FacebookManager2.NumeroAmigos>=JuegoManager.MinimoNumeroAmigosMercado)
						{
							
							MercadoManager.IniciaMercado(AventuraManager.ZonaActual);
						}else{
							string TextMercadoNoAmigos=IdiomaManager.GetText("ZonasAmigos");
							TextMercadoNoAmigos=TextMercadoNoAmigos.Replace("#NumAmigos#",JuegoManager.MinimoNumeroAmigosMercado.ToString());
							// The "ZonasAmigos" text gets #NumAmigos# replaced by the minimum and
							// is shown at the camera's x and y with z 1. The alert uses type 2
							// here and type 1 when Facebook is inactive.
							Alert.AlertFbInicio(2,new Vector3(Camera.mainCamera.transform.position.x,Camera.mainCamera.transform.position.y,1),true,TextMercadoNoAmigos,true);
						}

					}else{
						FacebookManager2.ConectarFacebook();
					}
				}else{

					string TextMercadoNoFacebook=IdiomaManager.GetText("ZonasAmigos");
					TextMercadoNoFacebook=TextMercadoNoFacebook.Replace("#NumAmigos#",JuegoManager.MinimoNumeroAmigosMercado.ToString());
					Alert.AlertFbInicio(1,new Vector3(Camera.mainCamera.transform.position.x,Camera.mainCamera.transform.position.y,1),true,TextMercadoNoFacebook,true);
				}
			}
		}
	}
	
	
}
