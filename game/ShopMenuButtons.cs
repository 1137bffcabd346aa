/*
 * Handles clicks on the shop's menu buttons by switching on the clicked GameObject's name.
 * Numbered buttons redraw the shop for a fixed section index; the back button returns the camera
 * to the screen the shop came from and tears the shop down.
 */
using UnityEngine;

public class ShopMenuButtons : MonoBehaviour {
	
	void OnMouseDown()
	{
		SoundsManager.PlayEffect ("beepz");

		// Boton1 to Boton6 map to Configuration.Apartados indexes 0 to 5 and pass false, so the
		// side menu is not redrawn.
		switch (transform.name)
		{


				case "Boton1":
						ShopManager.PintarTienda(Configuration.Apartados[0],"Precio",false);
						break;
				case "Boton2":
						ShopManager.PintarTienda(Configuration.Apartados[1],"Precio",false);
						break;
				case "Boton3":
						ShopManager.PintarTienda(Configuration.Apartados[2],"Precio",false);
						break;
				case "Boton4":
						ShopManager.PintarTienda(Configuration.Apartados[3],"Precio",false);
						break;
				case "Boton5":
						ShopManager.PintarTienda(Configuration.Apartados[4],"Precio",false);
						break;
				case "Boton6":
						ShopManager.PintarTienda(Configuration.Apartados[5],"Precio",false);
						break;
				// Adventure returns instantly to the adventure zone, battle returns instantly and
				// reopens the capture choice when a capture was in progress, and any other screen
				// animates back to the main menu.
				case "BotonVolver":
				
							if(JuegoManager.Pantalla == Configuration.IntAventura){
									JuegoManager.Pantalla = Configuration.IntZonaAventura  ;
									VolverMenu.CanPush = true;

									JuegoManager.MoveCameraInmediate (Configuration.Aventura_Position);
									SoundsManager.PlayEffect ("beepz");
									
							}else if(JuegoManager.Pantalla == Configuration.IntBatalla){
                                Debug.Log("BattleManager.estado" + BattleManager.estado);
							JuegoManager.Pantalla = Configuration.IntBatalla;
                            VolverMenu.CanPush = true;
							JuegoManager.MoveCameraInmediate (Configuration.Batalla_Position);
							if(BattleManager.estado=="capturando")
                            {
                                Alert.showAlertChooseCaptureAmuletos();
                            }
							SoundsManager.PlayEffect ("beepz");


							}else{
								JuegoManager.MoveCamera(Configuration.Menu_Position,5);
								JuegoManager.Pantalla = Configuration.IntMenu  ;
								SoundsManager.PlayEffect ("beepz");
							}
						// Runs after every back path: removes the drawn shop, reports the close to
						// Estadisticas and refreshes the HUD.
						ShopManager.EliminarObjetos();

        		Estadisticas.Request("CerrarTienda","");

				JuegoManager.ActualizarHud();
						break;
		}
	}

}
