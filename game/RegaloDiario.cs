/// <summary>
/// One possible daily gift of a day's pool: a kind ("TeraCoins", "Diamantes" or "Item"), its
/// value (the amount, or the item id) and its weight in the day's draw.
/// </summary>
public class RegaloDiario
{
	public string Tipo;
	public int Valor;
	/// <summary>
	/// Larger is likelier: 500 TeraCoins weigh 10, 1500 weigh 1.
	/// </summary>
	public int Probabilidad;

	public RegaloDiario(string Tipo, int Valor, int Probabilidad)
	{
		this.Tipo = Tipo;
		this.Valor = Valor;
		this.Probabilidad = Probabilidad;
	}
}
