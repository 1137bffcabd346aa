/*
 * Subclass of Mapas whose static CargarMapas has an empty body.
 */
using UnityEngine;

public class ZonaBak : Mapas {
	
	public static void CargarMapas()
	{
	
	}
}
