/// <summary>
/// Plain data record for a mission. The constructor copies its seven arguments into the matching
/// public fields, Id through PreomioCantidad, without validation.
/// </summary>
public class Mission
{
	public int Id;
	public string Titulo;
	public string Tipo;
	public int Cantidad;
	public string PremioTipo;
	public int PremioId;
	public int PreomioCantidad;

	public Mission(int Id2, string Titulo2, string Tipo2, int Cantidad2, string PremioTipo2, int PremioId2, int PremioCantidad2)
	{
		this.Id = Id2;
		this.Titulo = Titulo2;
		this.Tipo = Tipo2;
		this.Cantidad = Cantidad2;
		this.PremioTipo = PremioTipo2;
		this.PremioId = PremioId2;
		this.PreomioCantidad = PremioCantidad2;
	}
}
