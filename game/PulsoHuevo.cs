/*
 * On click, turns the egg item IdObjeto into a random pet: it reads the item's '!'-separated
 * Caracter1, picks a rarity by weight, may give the pet a color, removes one egg and grants the
 * pet.
 */
using UnityEngine;

public class PulsoHuevo : MonoBehaviour {

	public int IdObjeto;
	
	void OnMouseDown() {
		
		// An IdObjeto of 0 makes the click do nothing.
		if(IdObjeto != 0) {
			
			if(GameObject.Find("AlertUsarHuevo") != null) {
				GameObject.Destroy(GameObject.Find("AlertUsarHuevo"));
			}
			
			//Sacamos todas las putas posibilidades del huevo
			Objeto ObjetoRecibido = Configuration.Objects[IdObjeto];
			
			string Texto = ObjetoRecibido.Caracter1;
			
			string[] Palabras = Texto.Split("!"[0]);
			
			int TipoId;
			int DameBola;
			
			int[] RarezasIf = new int[5];
			 
			TipoId= int.Parse(Palabras[0]);
			DameBola = int.Parse(Palabras[1]);
			
			RarezasIf[0] = int.Parse(Palabras[2]);//Comun
			RarezasIf[1] = int.Parse(Palabras[3]);//Rara
			RarezasIf[2] = int.Parse(Palabras[4]);//Epica
			RarezasIf[3] = int.Parse(Palabras[5]);//Legendaria
			RarezasIf[4] = int.Parse(Palabras[6]);//Secreto
			
			int ProbabilidadColorRareza = int.Parse(Palabras[7]);
					
			int[] ValoresRareza = new int[RarezasIf.Length];
			
			int ValorTotal = 0;
			 
			// Builds running totals: weights 60, 30, 10, 0, 0 give 60, 90, 100, 100, 100. The
			// integer Random.Range below excludes its upper bound and so returns 0 to 99.
			for(int i = 0; i < RarezasIf.Length; i++) {
				ValorTotal += RarezasIf[i];
				ValoresRareza[i] = ValorTotal;
			}
			
			int ValorRar = UnityEngine.Random.Range(0, ValorTotal);
			
			int RarezaId = -1;
			
			for(int i = 0; i < ValoresRareza.Length; i++) {
				// The first total above the roll wins, and zero-weight rarities are skipped: a
				// roll of 75 gives rarity 1.
				if(ValorRar < ValoresRareza[i] && RarezasIf[i] != 0 && RarezaId == -1) {
					RarezaId = i;
					Debug.Log("PREMIO DE RAREZA"+  RarezaId);
				}
			}
			
			//Creamos el PET del objeto
			pet petsTemporal = PetsManager.DamePetAleatorio(TipoId,RarezaId,"Random");
			
			
			// Rolls 0 to 99, so a probability of 25 colors the pet about a quarter of the time.
			int SaleColoreado = UnityEngine.Random.Range(0,100);
			
			//sale con color
			if(SaleColoreado < ProbabilidadColorRareza) {
				petsTemporal.DameUnColor();	
			}
			
			
			Objeto objTemporal = new Objeto();
			objTemporal.Categoria = "Pets";
			objTemporal.Caracter1 = petsTemporal.id_pet.ToString();
			objTemporal.Caracter2 = petsTemporal.ColorCazado.ToString();
			objTemporal.Caracter3 = DameBola.ToString();
			
			// The egg is spent once, before DamePremio saves the new pet.
			UsersManager.Player.RestarObject(UsersManager.Player.TieneObjetoDameID(IdObjeto));
			ObjectsManager.RecargarMochila(0);
			objTemporal.DamePremio(0f);
			
		}
		
	}

}
