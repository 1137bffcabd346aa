using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The packs sold for real money (Configuration.Pagos).
/// </summary>
public class PagosManager
{
	/// <summary>
	/// The packs the shop lists, in table order: the visible ones (the offer packs are sold only
	/// in place of a listed pack) that this version and store sell, that is, with a product code
	/// for them, and Tapjoy's free diamonds. OrdenarPor "Ofertas" puts the packs on offer first.
	/// </summary>
	public static ItemPago[] DameListaObjetos(bool VersionVip, bool Amazon, string OrdenarPor)
	{
		List<ItemPago> ConOferta = new List<ItemPago>();
		List<ItemPago> Lista = new List<ItemPago>();
		for (int i = 0; i < Configuration.NumeroPagos; i++)
		{
			ItemPago Pago = Configuration.Pagos[i];
			string Codigo;
			if (Amazon)
			{
				Codigo = VersionVip ? Pago.CodigoAmazonVip : Pago.CodigoAmazon;
			}
			else
			{
				Codigo = VersionVip ? Pago.CodigoAndroidVip : Pago.CodigoAndroid;
			}
			if (Pago.Visible && (Pago.Tipo == "Tapjoy" || Codigo != string.Empty))
			{
				if (OrdenarPor == "Ofertas" && Pago.HayOferta())
				{
					ConOferta.Add(Pago);
				}
				else
				{
					Lista.Add(Pago);
				}
			}
		}
		ConOferta.AddRange(Lista);
		return ConOferta.ToArray();
	}
}
