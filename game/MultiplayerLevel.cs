/// <summary>
/// Holds one multiplayer level's settings: Titulo, NivelCriaturas, MinimoCopasMultijugador, diamond
/// and TeraCoin prices, a Friends flag, two long masks and a SoloEvento flag. The constructor
/// copies each argument into its field. When omitted, the masks default to 0 and SoloEvento to
/// false.
/// </summary>
public class MultiPlayerLevel


{
	public int Id;
	public int NivelCriaturas; 
	public int MinimoCopasMultijugador; 
	public int PrecioDiamantes;
	public int PrecioTeraCoins;
    public string Titulo = string.Empty;
    public bool Friends;
    public long Mascara1;
    public long Mascara2;
    public bool SoloEvento;

	public MultiPlayerLevel(int Id2, string Titulo2, int NivelCriaturas2, int MinimoCopasMultijugador2, int PrecioDiamantes2, int PrecioTeraCoins2, bool Friends2, long Mascara12 = 0, long Mascara22 = 0, bool SoloEvento2 = false)
	{
		this.Id = Id2;
        this.Titulo = Titulo2;
		this.NivelCriaturas = NivelCriaturas2;
		this.MinimoCopasMultijugador = MinimoCopasMultijugador2;
		this.PrecioDiamantes = PrecioDiamantes2;
		this.PrecioTeraCoins = PrecioTeraCoins2;
        this.Friends = Friends2;
        this.Mascara1 = Mascara12;
        this.Mascara2 = Mascara22;
        this.SoloEvento = SoloEvento2;
	}
}
