/// <summary>
/// Prepares an empty offer store: twenty Oferta slots, a count of zero and a key string.
/// </summary>
public class ConfigurationOfertas{
    public static void Inicializar(){
        Configuration.KeyStringOfertas = "OfertasBELMERIO";
        Configuration.MaximoNumeroOfertas = 20;
        Configuration.NumeroOfertas = 0;
        Configuration.Ofertas = new Oferta[Configuration.MaximoNumeroOfertas];
    }
}
