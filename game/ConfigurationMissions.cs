/// <summary>
/// Registers one mission in Configuration.Missions at index 1, because the array is sized count
/// plus one; index 0 stays null.
/// </summary>
public class ConfigurationMissions {
    public static void Inicializar(){
        Configuration.NumeroMissions = 1;
		Configuration.Missions = new Mission[Configuration.NumeroMissions+1];
		
		Configuration.Missions[1] = new Mission(1,"Primera Captura","Capturar",2,"TeraCoins",0,250);
    }
}
