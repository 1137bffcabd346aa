/*
 * Holds a copy of a pet's data plus a price set from base experience and level, with a random
 * spread of up to ten percent either way. Each pricing method stores its result in Precio and
 * returns it, and CalculaPrecioMio also takes off fifteen percent.
 */
using System;
using UnityEngine;

public class PetsMercado : pet {
	public int Precio;
	public int TipoPrecio;
	
	public PetsMercado()
	{
		Precio = 0;
		TipoPrecio = 0;
	}
	
	   /// <summary>
	   /// Pricing reads exp_base and level, so this copy has to run before any price is calculated.
	   /// </summary>
	   public void CopyFromPet(pet PetDeUnaZona) {
	       this.id_pet = PetDeUnaZona.id_pet;
	       this.level = PetDeUnaZona.level;
	       this.Name = PetDeUnaZona.Name;
	       this.type1 = PetDeUnaZona.type1;
	       this.type2 = PetDeUnaZona.type2;
	       this.PS_def = PetDeUnaZona.PS_def;
	       this.AT_def = PetDeUnaZona.AT_def;
	       this.DF_def = PetDeUnaZona.DF_def;
	       this.VE_def = PetDeUnaZona.VE_def;
	       this.AT_EXP_def = PetDeUnaZona.AT_EXP_def;
	       this.DF_EXP_def = PetDeUnaZona.DF_EXP_def;
	       this.exp_base = PetDeUnaZona.exp_base;
	       this.evo_vel = PetDeUnaZona.evo_vel;
	       this.evolution_to = PetDeUnaZona.evolution_to;
	       this.evolution_level = PetDeUnaZona.evolution_level;
	       this.ColorCazado = PetDeUnaZona.ColorCazado;
	       this.genPS = PetDeUnaZona.genPS;
	       this.genAT = PetDeUnaZona.genAT;
	       this.genDF = PetDeUnaZona.genDF;
	       this.genVE = PetDeUnaZona.genVE;
	       this.genAT_EXP = PetDeUnaZona.genAT_EXP;
	       this.genDF_EXP = PetDeUnaZona.genDF_EXP;
	       this.esfPS = PetDeUnaZona.esfPS;
	       this.esfAT = PetDeUnaZona.esfAT;
	       this.esfDF = PetDeUnaZona.esfDF;
	       this.esfVE = PetDeUnaZona.esfVE;
	       this.esfAT_EXP = PetDeUnaZona.esfAT_EXP;
	       this.esfDF_EXP = PetDeUnaZona.esfDF_EXP;
	       this.attacks = PetDeUnaZona.attacks;
	       this.attackstotales = PetDeUnaZona.attackstotales;
	   }
	   
	   public int CalculaPrecio() {
			int NumeroBase = exp_base * level * 100;
			//modificador!
			int modificador = UnityEngine.Random.Range(-(NumeroBase / 10),NumeroBase / 10);
			NumeroBase = NumeroBase + modificador;
			Precio = NumeroBase;
			return Precio;
		}
		
		/// <summary>
		/// Computed the same way as CalculaPrecio.
		/// </summary>
		public int CalculaPrecioDiamante() {
			int NumeroBase = exp_base * level * 100;
			//modificador!
			int modificador = UnityEngine.Random.Range(-(NumeroBase / 10),NumeroBase / 10);
			NumeroBase = NumeroBase + modificador;
			Precio = NumeroBase;
			return Precio;
		}
		
		public int CalculaPrecioMio() {
			int NumeroBase = exp_base * level * 100;
			//modificador!
			int modificador = UnityEngine.Random.Range(-(NumeroBase / 10),NumeroBase / 10);
			NumeroBase = NumeroBase + modificador;
			//restamos el 15% de diferencia del pvp
			int RestaTotal = (NumeroBase / 100) * 15;
			
			NumeroBase -= RestaTotal;
			
			Precio = NumeroBase;
			return Precio;
		}
}
