using UnityEngine;

/// <summary>
///  Clase EstilosColores.cs
///
///  Script que gestiona los estilos (colores) de las mascotas   
/// </summary>

public class EstilosColores : MonoBehaviour 
{
	
	/// <summary>
	/// -1 is the neutral colour; saving it costs nothing.
	/// </summary>
	public static int ColorActual = -1;//neutro
	private GameObject AlertaSG;

	void OnMouseDown()
	{
		// Style buttons are named "Estilo" plus an id, so the id starts at index 6, for example
		// "Estilo5" gives 5 and "Estilo-1" gives -1.
		if(transform.name.Substring(0,5)=="Estil")
		{
			string Palabra = transform.name.Substring(6,transform.name.Length-6);
			// The colour is applied to the pet's plain texture, reloaded as CabiarPetColor does, so
			// each style tried replaces the last one and -1 shows the pet uncoloured.
			transform.parent.transform.Find("PetGrande").renderer.material.mainTexture = pet.CambiarColor(Resources.Load("Pets/"+EquipManager.misPets[EquipManager.PetEnInfo].id_pet) as Texture2D, (int.Parse(Palabra.ToString())),false);//cambiarcolor devuelve la textura cambiada y se la ponemos a la textura del pet (sin mochila, no nos interesa)
			ColorActual = int.Parse(Palabra.ToString());
		}
		else
		if(transform.name == "Aceptar")
		{
			// The price is checked against Fichas; paying waits for the confirmation alert.
			if(UsersManager.Player.Fichas < JuegoManager.PrecioDiamantesCambiarColor )
			{
				Alert.showAlertObtenerTeraCoins();
			}
			else
			{
				AlertaCompraVenta();
			}
		}
		else
		if(transform.name == "Atras")
		{
			BiblioManager.HabilitarBiblioteca();
			Destroy(GameObject.Find("ColoresPet"));
			Camera.main.transform.position = JuegoManager.InfoPet_Position;
		}
			
	}
	
	void AlertaCompraVenta()
	{
		// tipoSG 0 is the type BtnEstasSeguro gets for this purchase.
		this.AlertaSG = AlertaCompraVenta(0, JuegoManager.Color_Position, "CambioPet", JuegoManager.PrecioDiamantesCambiarColor);
	}
	
	/// <summary>
	/// The "are you sure" alert for a purchase (tipo is the BtnEstasSeguro.tipoSG its accept saves
	/// with; tipoCompra the text key of what is bought); the colour's and the customize screen's.
	/// </summary>
	public static GameObject AlertaCompraVenta(int tipo, Vector3 posicion, string tipoCompra, int precio)
	{
		BtnEstasSeguro.tipoSG = tipo;
		GameObject AlertaSG = (GameObject)Instantiate(Resources.Load("Alertas/AlertasEstasSeguro"), posicion, Quaternion.Euler(0,0,0));
		
		AlertaSG.transform.Find ("AlertRect/AlertBtnTextCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
		string mtexto = IdiomaManager.GetText("CompraEstilo");
		mtexto = mtexto.Replace("#TipoCompra#",IdiomaManager.GetText(tipoCompra));
		mtexto = mtexto.Replace("#NumeroDiamantes#",precio.ToString());
		// The text is split into lines by IdiomaManager with 19 as its parameter.
		AlertaSG.transform.Find ("AlertRect/AlertTextTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMultiConString(mtexto,19);
		AlertaSG.transform.Find ("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");		
		
		AlertaSG.transform.Find ("AlertRect").animation.Play("EnterNewAlerts");
		return AlertaSG;
	}
	
	/// <summary>
	/// Saves the chosen colour and charges Fichas only when it is not neutral, then redraws the pet
	/// info and closes the colour screen.
	/// </summary>
	public static void GuardarColor()
	{
		EquipManager.misPets[EquipManager.PetEnInfo].ColorCazado = ColorActual;
		EquipManager.GrabarMisPets();
		
		if(ColorActual != -1)
		{
			UsersManager.Player.Fichas = UsersManager.Player.Fichas - JuegoManager.PrecioDiamantesCambiarColor;
		}
		
		// Uses the static text objects set when the colour screen opened, so it must be called
		// while that screen exists.
		CabiarPetColor.DineroC.transform.GetComponent<TextMesh>().text = "" +UsersManager.Player.dinero;
		CabiarPetColor.FichasC.transform.GetComponent<TextMesh>().text = "" +UsersManager.Player.Fichas;
		
		UsersManager.guardaPlayerGamePref();
		UsersManager.Player.SaveDataGamePrefs();
		
		EquipManager.BorrarEquipo();
		EquipManager.DrawPetsEquip();
		EquipManager.infopet(EquipManager.PetEnInfo);
		BiblioManager.HabilitarBiblioteca();
		Destroy(GameObject.Find("ColoresPet"));
		Camera.main.transform.position = JuegoManager.InfoPet_Position;
		
		JuegoManager.ActualizarHud();
	}
}
