/*
 * Builds Configuration.Apartados, 58 shop categories in which each ShopApartado's first argument
 * is its array index plus one. Entries link by strings. Indices 0 to 5, 53 and 54 have an empty
 * fourth argument. Every other entry's fourth argument equals some entry's fifth argument, with
 * '|' between levels and '||' before the last part. Two loops driven by Configuration.NumeroTipos
 * fill the per-type ranges, so NumeroTipos must be set before Inicializar runs.
 */
using UnityEngine;

public class ConfigurationTienda {
	public static void Inicializar() {
		Configuration.NumeroCategorias = 58;
		Configuration.NumeroCategoriasAMostrar = 6;
		// NumeroCategorias both sizes the array and has to equal the highest index written below,
		// 57, plus one.
		Configuration.Apartados = new ShopApartado[Configuration.NumeroCategorias];
		
		Configuration.Apartados[0] = new ShopApartado(1, "TYPE_TITLE_1", false, string.Empty, "Amuletos", string.Empty, null);
		
		Configuration.Apartados[1] = new ShopApartado(2, "TYPE_TITLE_2", false, string.Empty, "InGame", string.Empty, null);
		
		Configuration.Apartados[2] = new ShopApartado(3, "TYPE_TITLE_3", false, string.Empty, "OutGame", string.Empty, null);
		
		Configuration.Apartados[3] = new ShopApartado(4, "TYPE_TITLE_4", true, string.Empty, "Pets", string.Empty, null);
		
		Configuration.Apartados[4] = new ShopApartado(5, "TYPE_TITLE_6", true, string.Empty, "Equipar", string.Empty, null);
		
		Configuration.Apartados[5] = new ShopApartado(6, "TYPE_TITLE_7", true, string.Empty, "Attacks", string.Empty, null);
		
		// Resources.Load returns null when no asset exists at the path, and the cast passes that
		// null through as the texture. An asset of another type makes the cast throw
		// InvalidCastException.
		Configuration.Apartados[6] = new ShopApartado(7, "PotenciadorAtaques2", true, "Equipar", "Equipar|Potenciador Ataques", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/297"));
		
		Configuration.Apartados[7] = new ShopApartado(8, "PotenciadorCaracter", true, "Equipar", "Equipar|Potenciador Caracteristicas", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/78"));
		
		Configuration.Apartados[8] = new ShopApartado(9, "PotenciadorEstados2", true, "Equipar", "Equipar|Potenciador Estados", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/142"));
		
		Configuration.Apartados[9] = new ShopApartado(10, "AT", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||AT", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/59"));
		
		Configuration.Apartados[10] = new ShopApartado(11, "DF", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||DF", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/64"));
		
		Configuration.Apartados[11] = new ShopApartado(12, "AT_EXP", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||AT_EXP", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/43"));
		
		Configuration.Apartados[12] = new ShopApartado(13, "DF_EXP", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||DF_EXP", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/76"));
		
		Configuration.Apartados[13] = new ShopApartado(14, "VE", false, "Equipar|Potenciador Caracteristicas", "Equipar|Potenciador Caracteristicas||VE", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/81"));
		
		// For i from 1 to NumeroTipos, slot 13 + i gets id 14 + i. For i = 1 that is index 14, id
		// 15, path 'Equipar|Potenciador Ataques||1' and texture 'Tipos/1'. The fixed index 31 that
		// follows assumes the loop ends at index 30, which means NumeroTipos = 17. With a larger
		// value, the statement that follows overwrites slot 31. With a smaller value, gaps are
		// left.
		for(int i = 1; i <= Configuration.NumeroTipos; i++) {
			Configuration.Apartados[13 + i] = new ShopApartado(14 + i, "TYPES" + i, false, "Equipar|Potenciador Ataques", "Equipar|Potenciador Ataques||" + i, string.Empty , (UnityEngine.Texture2D)Resources.Load("Tipos/" + i));
		}
		
		Configuration.Apartados[31] = new ShopApartado(32, "STAT1", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||1", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/115"));
		
		Configuration.Apartados[32] = new ShopApartado(33, "STAT2", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||2", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/127"));
		
		Configuration.Apartados[33] = new ShopApartado(34, "STAT3", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||3", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/134"));
		
		Configuration.Apartados[34] = new ShopApartado(35, "STAT4", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||4", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/137"));
		
		Configuration.Apartados[35] = new ShopApartado(36, "STAT5", false, "Equipar|Potenciador Estados", "Equipar|Potenciador Estados||5", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/143"));
		
		// This loop follows the same pattern under 'Attacks', using slot 35 + i. With 17 types it
		// fills indices 36 to 52 and ends just before the fixed index 53.
		for(int i = 1; i <= Configuration.NumeroTipos; i++) {
			Configuration.Apartados[35 + i] = new ShopApartado(36 + i, "TYPES" + i, false, "Attacks", "Attacks||" + i, string.Empty, (UnityEngine.Texture2D)Resources.Load("Tipos/" + i));
		}
		
		// Entries 53 and 54 leave the fifth argument empty and carry their name in the sixth
		// instead. Every other entry passes an empty sixth argument.
		Configuration.Apartados[53] = new ShopApartado(54, "Oferta", false, string.Empty, string.Empty, "Ofertas", null);
		
		Configuration.Apartados[54] = new ShopApartado(55, "Diamantes", false, string.Empty, string.Empty, "Diamantes", null);
		
		Configuration.Apartados[55] = new ShopApartado(56, "TYPE_TITLE_4", false, "Pets", "Pets", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/315"));
		
		Configuration.Apartados[56] = new ShopApartado(57, "Huevos", false, "Pets", "Huevos", string.Empty, (UnityEngine.Texture2D)Resources.Load("Objetos/704"));
		
		UnityEngine.Debug.Log("PROBAR SI SALEN LAS ROCAS DE EVOLUCION");
		// This fills the last slot, index 57, whose id of 58 equals NumeroCategorias.
		Configuration.Apartados[57] = new ShopApartado(58, "Evolucion", false, "Equipar", "Equipar|Evolucion", string.Empty, (UnityEngine.Texture2D)Resources.Load("Biblioteca2/Imagenes/4-MenuObject/MenuOBjEquip/BotonEvolucion"));
	}
}
