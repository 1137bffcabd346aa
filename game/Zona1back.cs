public partial class Zona1back : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Static, so all instances share one table; entries start null until assigned.
    /// </summary>
    public static Mapa[] Maps = new Mapa[100];  // Array estático de 100 espacios
}
