/*
 * Counts down to TiempoFinal on a TextMesh while Inicializado is true, refreshing about once a
 * second and beeping in the last ten seconds. Once the time has passed it stops, reports the
 * expiry to OfertasManager and repaints the shop button without its offer through ShopManagerView.
 * CurrentBoton, Tipo and the matching item field must be set before Inicializado is turned on.
 */
using UnityEngine;
using System;


public class OfertaTemporizador : MonoBehaviour {
	public string Tipo;
	private float LastTime;
	public TextMesh TextoTiempo;
	private float CadaCuantoUpdateNormal = 1f;
	public bool Inicializado = false;
	TimeSpan TiempoTemporal;
	public DateTime TiempoFinal;
	
	public GameObject CurrentBoton;
	public Objeto ObjetoActual;
	public ItemPago ObjetoPagoActual;
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {

		if(Inicializado)
		{
			// A LastTime of 0 forces an immediate first refresh. After that, a refresh runs once
			// more than a second has built up, and LastTime restarts from zero.
			if(this.LastTime>this.CadaCuantoUpdateNormal || this.LastTime==0)
			{
				this.LastTime=0;
				
				this.TiempoTemporal = DameTiempoHastaCerrar();
				// The format drops the largest empty unit: 1 day 5 hours gives 1D 05H 03M 09, 2
				// hours gives 2H 05M 09S, and under an hour gives 4M 07S.
				if(TiempoTemporal.Days>0)
				{
					
					TextoTiempo.text = string.Format("{0:D1}D {1:D2}H {2:D2}M {3:D2}", TiempoTemporal.Days, TiempoTemporal.Hours, TiempoTemporal.Minutes,TiempoTemporal.Seconds);
					
				}else{
					if(TiempoTemporal.Hours>0)
					{
                        TextoTiempo.text = string.Format("{0:D1}H {1:D2}M {2:D2}S", TiempoTemporal.Hours, TiempoTemporal.Minutes,TiempoTemporal.Seconds);
					
					}else
					{
                        TextoTiempo.text = string.Format("{0:D1}M {1:D2}S", TiempoTemporal.Minutes,TiempoTemporal.Seconds);
					}
				}
				
				if(TiempoTemporal.TotalSeconds>0 && TiempoTemporal.TotalSeconds<10)
				{
					SoundsManager.PlayEffect("Fxmp3/Beep");
				}
				
				// A negative span means TiempoFinal has passed on the local clock, since the
				// remaining time is measured against DateTime.Now.
				if(TiempoTemporal.CompareTo(TimeSpan.Zero) < 0)
				{
					OfertaFinalizada();
					
				}
				
			}
			
			this.LastTime += Time.deltaTime;
		}
		
	}
	
	public TimeSpan DameTiempoHastaCerrar()
	{
		DateTime Now = DateTime.Now;
		TimeSpan Diferencia = TiempoFinal - Now;
		return Diferencia;
	}
	
	public void OfertaFinalizada()
	{
		Debug.Log("OfertaFinalizada");
		Inicializado = false;
		SoundsManager.PlayEffect("Fxmp3/Fallo");
		Sprite NuevaPastillaNoOferta = Resources.Load<Sprite>("TexturasComunes/trns");
		// Tipo picks which stored object is reported and how the button is repainted; any other
		// Tipo only stops the timer and plays the sound.
		if(Tipo=="Item")
		{
			OfertasManager.ActualizaOferta(Tipo, ObjetoActual.Id.ToString());
			Sprite TextoBotonVerde = Resources.Load<Sprite>("Tienda/2.0/BotonVerde");
			Sprite TextoBotonAmarillo = Resources.Load<Sprite>("Tienda/2.0/BotonAmarillo");
			Sprite TextoBotonAzul = Resources.Load<Sprite>("Tienda/2.0/BotonAzul");
			ShopManagerView.PintarPastilla(CurrentBoton, ObjetoActual, TextoBotonVerde, TextoBotonAmarillo, TextoBotonAzul, NuevaPastillaNoOferta);
			
		}else if(Tipo=="Diamantes")
		{
			OfertasManager.ActualizaOferta(Tipo, ObjetoPagoActual.Id.ToString());
			Sprite TextoBotonAmarillo2 = Resources.Load<Sprite>("Tienda/2.0/BotonAmarillo2");
			Sprite TextoBotonAzul2 = Resources.Load<Sprite>("Tienda/2.0/BotonAzul2");
			//NO-OFERTA
			ShopManagerView.PintarPastillaDiamantes(CurrentBoton, ObjetoPagoActual, NuevaPastillaNoOferta, TextoBotonAmarillo2, TextoBotonAzul2);
		}
		
	}
}
