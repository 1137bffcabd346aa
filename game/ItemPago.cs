using UnityEngine;

/// <summary>
/// A pack sold for real money in the shop (diamonds), or the free Tapjoy offer. Each pack has a
/// store product id for App Store, Google Play and Amazon, and another for the VIP version.
/// </summary>
public class ItemPago
{
	public int Id;
	/// <summary>
	/// "Diamantes" or "Tapjoy".
	/// </summary>
	public string Tipo;
	/// <summary>
	/// Diamonds the pack gives.
	/// </summary>
	public int NumeroFichas;
	/// <summary>
	/// Price in dollars.
	/// </summary>
	public float Dinero;
	public string CodigoIos;
	public string CodigoAndroid;
	public string CodigoAmazon;
	public string CodigoIosVip;
	public string CodigoAndroidVip;
	public string CodigoAmazonVip;
	/// <summary>
	/// False for the offer packs, which are sold only in place of the normal pack of their price.
	/// </summary>
	public bool Visible;

	public ItemPago(int Id, string Tipo, int NumeroFichas, float Dinero, string CodigoIos, string CodigoAndroid, string CodigoAmazon, string CodigoIosVip, string CodigoAndroidVip, string CodigoAmazonVip, bool Visible)
	{
		this.Id = Id;
		this.Tipo = Tipo;
		this.NumeroFichas = NumeroFichas;
		this.Dinero = Dinero;
		this.CodigoIos = CodigoIos;
		this.CodigoAndroid = CodigoAndroid;
		this.CodigoAmazon = CodigoAmazon;
		this.CodigoIosVip = CodigoIosVip;
		this.CodigoAndroidVip = CodigoAndroidVip;
		this.CodigoAmazonVip = CodigoAmazonVip;
		this.Visible = Visible;
	}

	/// <summary>
	/// The price as the shop writes it, e.g. "0.99".
	/// </summary>
	public string DameDinero()
	{
		return Dinero.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The pack is on offer while OfertasManager holds a running offer for it.
	/// </summary>
	public bool HayOferta()
	{
		return OfertasManager.DameOferta("Diamantes", Id.ToString()) != null;
	}

	/// <summary>
	/// Diamonds the pack gives now: on offer, those of the offer pack of the same price (e.g. 209
	/// instead of 127 for 3.99), otherwise NumeroFichas.
	/// </summary>
	public int DameFichas()
	{
		if (HayOferta()) {
			foreach (ItemPago Pago in Configuration.Pagos) {
				if (!Pago.Visible && Pago.Tipo == Tipo && Pago.Dinero == Dinero) {
					return Pago.NumeroFichas;
				}
			}
		}
		return NumeroFichas;
	}

	/// <summary>
	/// How many more diamonds, in percent, the offer gives: 127 to 209 is 64.6.
	/// </summary>
	public float DamePorcentajeOferta()
	{
		return (DameFichas() - NumeroFichas) * 100f / NumeroFichas;
	}
}
