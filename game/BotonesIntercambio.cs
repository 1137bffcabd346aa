/*
 * Handles clicks on the two exchange dialog buttons. On accept it removes the required pet or item
 * from the player when the player has it, and grants the reward. It then records story progress,
 * clears the mission's map tile and saves. On cancel it only closes the dialog. Both buttons close
 * the parent dialog with the same exit animation.
 */
using UnityEngine;

public class BotonesIntercambio : MonoBehaviour
{
    /// <summary>
    /// Read by position: [0] requirement kind, [1] requirement id, [2] reward kind, [3] reward id
    /// or amount, [4] pet level, [5] and [6] story values.
    /// </summary>
    public string[] Mision;
    /// <summary>
    /// CasillaX and CasillaY index AventuraManager.MiMapa.Tiles; MapaId is passed on to
    /// EliminarObjeto.
    /// </summary>
    public int CasillaX = 0;
    public int CasillaY = 0;
    public int MapaId = 0;

    void OnMouseDown()
    {
		SoundsManager.PlayEffect("beepz");

        Debug.Log("BotonesIntercambio" + transform.name);
        // Dispatches on the GameObject's name, so a renamed button matches neither case and does
        // nothing beyond the sound and log.
        switch (transform.name)
        {
            //aceptar
            case "AceptarIntercambio":

                // "Muerto" requires nothing to be taken.
                if (Mision[0] == "Muerto")
            {
                //nada
            }
            else if (Mision[0] == "TengoPet")
            {
                Debug.Log("INTERCAMBIO ACEPTADO");
                if (UsersManager.Player.TienePet(int.Parse(Mision[1])))
                {
                    Debug.Log("INTERCAMBIO ACEPTADO 1");

                    // Resolves the pet type in Mision[1] to the specific pet that RemovePet
                    // expects.
                    int pet = UsersManager.Player.TienePetDameId(int.Parse(Mision[1]));

                    Debug.Log("INTERCAMBIO ACEPTADO 2 " + pet);

                    UsersManager.Player.RemovePet(pet);
                }

            }
            else if (Mision[0] == "TengoItem")
            {
                if (UsersManager.Player.TieneObjeto(int.Parse(Mision[1])))
                {
                    UsersManager.Player.RestarObject(UsersManager.Player.TieneObjetoDameID(int.Parse(Mision[1])));
                }
            }

            LastPantallaManager.GuardaUltimaPantalla(Configuration.IntZonaAventura, Configuration.Aventura_Position);

            // The reward kind picks a branch. Any other value grants nothing, but the story, tile
            // and save steps below still run.
            if (Mision[2] == "Pet")
            {
                int nivel = int.Parse(Mision[4]);

                pet PetNuevo = new pet();

                PetNuevo = PetsManager.DameMascota(int.Parse(Mision[3]));
                // Both calls take the same level, so experience and attacks match Mision[4].
                PetNuevo.SetLevelAndExp(nivel);
                PetNuevo.setAttacksPetLevel(nivel);

                PetNuevo.DameUnColor();


                // addPet returns the new pet's handle, which is reused for the info screen and the
                // capture alert.
                int petCapturado = UsersManager.Player.addPet(PetNuevo);
                EquipManager.PetEnInfo = petCapturado;

                CabiarPetColor.VengoDesdeAlertaCaptura = false;

				Vector3 posicion = Configuration.Aventura_Position;
				// Vector3 is a struct, so only this copy's z changes, not
				// Configuration.Aventura_Position.
				posicion.z = 1;
                Alert.AlertNewZoneCaptured(petCapturado, posicion);

                // Runs after addPet, so the reported total includes the new pet.
                DesafiosManager.ReportScore(UsersManager.Player.getnumberTotalPets(), Configuration.NombreLeaderboardGameCenterCazado, Configuration.NombreLeaderboardGameCenterCazadoAndroid, string.Empty, UsersManager.Player.CreateCadenaRankingContextGameCenter());

                CabiarPetColor.VengoDesdeAventura = true;

            }
            else if (Mision[2] == "Item")
            {
                Objeto objetoPremio = ObjectsManager.GetObject(int.Parse(Mision[3]));
                objetoPremio.DamePremio(0.0f);
            }
            else if (Mision[2] == "Diamonds")
            {
                // For example, Mision[3] "50" adds 50 to Fichas and shows "RECEIBED DIAMONDS: 50".
                UsersManager.Player.Fichas += int.Parse(Mision[3]);

                Alert.showAlert("RECEIBED DIAMONDS: " + int.Parse(Mision[3]), 0);

                JuegoManager.ActualizarHud();

                StatisticsManager.RegistrarRegaloDiamantes("Mision", int.Parse(Mision[3]));

            }

            Debug.Log("Mision[5]" + Mision[5] + "int.Parse(Mision[6])" + Mision[6]);

            HistoriaManager.SetHistoria(int.Parse(Mision[5]), int.Parse(Mision[6]));

            AventuraManager.EliminarObjeto(CasillaX, CasillaY, MapaId);

            // Marking the tile inactive and walkable lets the player pass where the mission object
            // stood.
            AventuraManager.MiMapa.Tiles[CasillaX, CasillaY].Activo = false;
            AventuraManager.MiMapa.Tiles[CasillaX, CasillaY].Caminable = true;

            // Saves only after every change above, so all of them persist together.
            UsersManager.guardaPlayerGamePref();

            this.gameObject.transform.parent.GetComponent<Animation>().Play("ExitNewAttack2");

            break;

            //cancelar
            case "CancelarIntercambio":

			this.gameObject.transform.parent.GetComponent<Animation>().Play("ExitNewAttack2");

            break;
        }
    }
}
