/*
 * Assigns each key one of two values, about half the time each, on the first request. It stores
 * the choice in EncryptedPlayerPrefs and reports it to statistics once. Every later call returns
 * the stored value.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

public class ABTesting

{
	
	
		//Metodo para generar aleatoriamente una de las variables A o B.
	public static string DameUnaDeDosOpciones (string Key,string Variable1,string Variable2)
	{
		
		string Respuesta=string.Empty;
		
		if(!EncryptedPlayerPrefs.HasKey(Key))
		{
			

			// Integer Range(0,10000) yields 0..9999, so 4999 values pick Variable1 and 5001 pick
			// Variable2.
			if(UnityEngine.Random.Range(0,10000)>5000)
			{
				EncryptedPlayerPrefs.SetString(Key,Variable1);
			}
			else
			{
				EncryptedPlayerPrefs.SetString(Key,Variable2);
			}
		
			
			Debug.Log("CREAMOS ABTESTING "+Key);
			
			
			
			
			Dictionary<string,string> datosGoogle=new Dictionary<string,string>();
			datosGoogle.Add("Cual",Key);
			// The value is read back from storage, so the event reports exactly what was saved.
			datosGoogle.Add("Opcion",EncryptedPlayerPrefs.GetString(Key));
			
			StatisticsManager.EnviarEvento("ABTesting2",datosGoogle);
			
			
		}
		
		
	
		Respuesta=EncryptedPlayerPrefs.GetString(Key);
		
		
		Debug.Log("DameUnaDeDosOpciones "+Key+" :"+Respuesta);
		
		return Respuesta;
	}
	
}
