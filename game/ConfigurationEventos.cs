/*
 * Inicializar sets the event config key and weekday options on Configuration, then fills a
 * one-slot Eventos array with an Evento built around a single MultiPlayerLevel.
 */
using UnityEngine;
using System;

public class ConfigurationEventos {

	public ConfigurationEventos() {
		
	}
	
	public static void Inicializar() {
		Configuration.KeyStringConfigEvento = "KEYTIKTAKEVENETO";
		
		Configuration.SoloUnDiaAlaSemana = false;
		Configuration.DiaDeLaSemana = DayOfWeek.Sunday;
		
		Configuration.Eventos = new Evento[1];

		MultiPlayerLevel mltpl1 = new MultiPlayerLevel(7,"Event Cup",-1,0,5,10000,false,4278190080L,16777215L,true);
		Configuration.Eventos[0] = new Evento(1,mltpl1,0,0,10,"Item,706");
	}
}
