/*
 * Opens the pet colour screen when its object is clicked. It spawns the colour prefab at the
 * colour position and moves the camera there. It shows the pet from EquipManager.PetEnInfo in its
 * saved colour and labels up to eight style buttons from the pet's '@'-separated colour list. The
 * money labels are kept in statics so that EstilosColores.GuardarColor can refresh them after a
 * purchase.
 */
using UnityEngine;

/// <summary>
///  Clase CabiarPetColor.cs
///
///  Script que gestiona el cambio de color de las mascotas   
/// </summary>

public class CabiarPetColor : MonoBehaviour
{
	public static GameObject PetGrande;
	public static GameObject DineroC;
	public static GameObject FichasC;
	/// <summary>
	/// Where the colour screen is reached from: the alert of a newly caught pet, or the adventure.
	/// </summary>
	public static bool VengoDesdeAlertaCaptura;
	public static bool VengoDesdeAventura;
	
	void Start () {}
	
	void Update () {}
		
	void OnMouseDown()
	{
		Vector3 tmppos = JuegoManager.Color_Position;
		// The prefab sits 3 units further along z than the colour position, while the camera is
		// placed at z 0.
		tmppos.z = tmppos.z + 3;
	
		PetGrande = (GameObject)Instantiate(Resources.Load("Prefabs/Escenas/CambioColorPet/ColoresPet"), tmppos, Quaternion.Euler(90,180,0));
		PetGrande.transform.name = "ColoresPet";
		Camera.main.transform.position = new Vector3(JuegoManager.Color_Position.x, JuegoManager.Color_Position.y, 0);
		
		PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = Resources.Load("Pets/"+EquipManager.misPets[EquipManager.PetEnInfo].id_pet) as Texture2D;
		// The plain texture loaded above is replaced by its recoloured copy, using the colour
		// saved in ColorCazado.
		PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = pet.CambiarColor((Texture2D)PetGrande.transform.Find("PetGrande").renderer.material.mainTexture , EquipManager.misPets[EquipManager.PetEnInfo].ColorCazado, false);
				
		BiblioManager.DeshabilitarBiblioteca();
		
		string[] Estilos = EquipManager.misPets[EquipManager.PetEnInfo].Colores.Split('@');
		
		// Example: Colores "2@5@7" gives three styles, so buttons 1–3 are renamed Estilo2, Estilo5
		// and Estilo7, and buttons 4–8 become Estilo-1. EstilosColores reads the value after the
		// six-letter prefix, so -1 there means the plain pet.
		for(int i=0; i<8;i++)
		{
				if(i+1 <= Estilos.Length)
				{
					PetGrande.transform.Find("Estilo"+(i+1)+"/Text").GetComponent<TextMesh>().text = IdiomaManager.GetText("Estilo") + (i+1);
					PetGrande.transform.Find("Estilo"+(i+1)).transform.name= "Estilo"+Estilos[i];
				}
				else
				{
					PetGrande.transform.Find("Estilo"+(i+1)).transform.name = "Estilo-1";
				}
		}
							
		DineroC = GameObject.Find("ColoresPet/TusMonedas/DiamantesMercado");
		FichasC = GameObject.Find("ColoresPet/TusMonedas/TeracoinsMercado");
		GameObject dinerob = GameObject.Find("ColoresPet/TxtDiam");
		DineroC.transform.GetComponent<TextMesh>().text = "" +UsersManager.Player.Fichas;
		FichasC.transform.GetComponent<TextMesh>().text = "" +UsersManager.Player.dinero;
		dinerob.transform.GetComponent<TextMesh>().text = "" +JuegoManager.PrecioDiamantesCambiarColor;
	}
}
